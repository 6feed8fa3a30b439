using System;
using System.Reflection;
using System.Text;

namespace Valnemex.MtoApplication.Communications.Commands
{
	public class RD_VS : ICommand
	{
		private static readonly string responseType = "RD";
		private static readonly string delimiter = ",";

		private readonly StringBuilder commandResponse;

		public RD_VS(StringBuilder commandResponse)
		{
			// A null buffer is rejected here, so Execute can append without checking.
			if (commandResponse == null)
			{
				throw new ArgumentNullException();
			}
			this.commandResponse = commandResponse;
		}

		public CommandState     CommandState        { get; private set; }
		public CommandErrorInfo CommandErrorInfo    { get; private set; }

		public void Execute()
		{
			// Returns the version of the assembly holding this class, not of the process's entry
			// assembly.
			var version = Assembly.GetExecutingAssembly().GetName().Version;

			commandResponse.AppendFormat($"{responseType}");
			commandResponse.AppendFormat($"{delimiter}{version.Major}");
			commandResponse.AppendFormat($"{delimiter}{version.Minor}");
			commandResponse.AppendFormat($"{delimiter}{version.Build}");
			this.CommandState = CommandState.Succeeded;
		}
	}
}
