namespace Valnemex.MtoApplication.Communications
{
    /// <summary>
    /// The requests that the responder hands to the measurement window through CommandReceived.
    /// </summary>
    public enum CommandRequestType
    {
        MainSpotNumberChange,
        ResultOutput,
    }
}
