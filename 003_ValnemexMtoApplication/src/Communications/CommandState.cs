namespace Valnemex.MtoApplication.Communications
{
    /// <summary>
    /// The outcome of a command; None until Execute sets it (RD_OP without an option leaves it so).
    /// </summary>
    public enum CommandState
    {
        None,
        Succeeded,
        Failed,
    }
}
