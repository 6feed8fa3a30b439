namespace Valnemex.MtoApplication.Communications
{
    /// <summary>
    /// Why a request failed; the number is the code of the error reply "ER,&lt;code&gt;".
    /// </summary>
    public enum CommandErrorInfo
    {
        None = 0,
        /// <summary>Unknown request.</summary>
        CommandError = 1,
        /// <summary>Missing or bad parameter.</summary>
        ParameterError = 2,
        /// <summary>Refused in the current state (unsaved options, no result yet, the window could not do it).</summary>
        StateError = 3,
    }
}
