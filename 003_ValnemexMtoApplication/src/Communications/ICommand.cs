namespace Valnemex.MtoApplication.Communications
{
    /// <summary>
    /// One remote request: Execute appends its reply to the buffer it was given and sets
    /// CommandState, and CommandErrorInfo when it fails.
    /// </summary>
    public interface ICommand
    {
        CommandState CommandState { get; }

        CommandErrorInfo CommandErrorInfo { get; }

        void Execute();
    }
}
