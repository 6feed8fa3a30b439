/*
 * Switches the current entry of the options table to an index sent as text, then replies with "WR"
 * alone. If the text is not an integer, Execute fails with ParameterError. If the options manager
 * refuses the index, it fails with StateError. In both failure cases nothing is appended and the
 * current index is left unchanged.
 */
using System;
using System.Text;

namespace Valnemex.MtoApplication.Communications.Commands
{
	public class WR_OL : ICommand
	{
		private static readonly string responseType = "WR";

		private readonly string parameter1;
		private readonly Options.OptionsManager optionsManager;
		private readonly StringBuilder commandResponse;

		public WR_OL(Options.OptionsManager optionsManager, string parameter1, StringBuilder commandResponse)
		{
            if (optionsManager == null || commandResponse == null)
            {
                throw new ArgumentNullException();
            }

            this.optionsManager     = optionsManager;
            this.parameter1         = parameter1;
            this.commandResponse    = commandResponse;
		}

		public CommandState     CommandState        { get; private set; }
		public CommandErrorInfo CommandErrorInfo    { get; private set; }

		public void Execute()
		{
			int index;
            // TryParse returns false for null, empty or non-numeric text, and for values outside
            // the Int32 range.
            if (!Int32.TryParse(parameter1, out index))
            {
                this.CommandErrorInfo   = CommandErrorInfo.ParameterError;
                this.CommandState       = CommandState.Failed;
                return;
            }

            // The manager decides which indices may be switched to. Checking first means a refused
            // index is never assigned.
            if (!optionsManager.IsOptionsSwitchableByCommand(index))
            {
                this.CommandErrorInfo   = CommandErrorInfo.StateError;
                this.CommandState       = CommandState.Failed;
                return;
            }

            optionsManager.OptionsTable.CurrentIndex = index;

            // The reply does not echo the index; it only confirms the write.
            commandResponse.AppendFormat($"{responseType}");
			this.CommandState = CommandState.Succeeded;
		}
	}
}
