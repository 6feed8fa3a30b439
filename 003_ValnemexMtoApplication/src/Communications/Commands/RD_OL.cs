/*
 * Appends the option table's reply to a caller-supplied buffer as comma-separated fields: "RD",
 * the option count, each option name, and the current index. Execute then marks the command as
 * succeeded.
 */
using Valnemex.MtoApplication.Communications;
using Valnemex.MtoApplication.Options;
using System;
using System.Text;

namespace Valnemex.MtoApplication.Communications.Commands
{
    /// <summary>
    /// 現在のオプションテーブルの情報を取得するコマンドクラス
    /// </summary>
    public class RD_OL : ICommand
    {
        //********************
        // 定数
        //********************
        #region

        private static readonly string responseType = "RD";
        private static readonly string delimiter = ",";

        #endregion

        private readonly OptionsTable optionsTable;

        /// <summary>
        /// Execute only appends to this buffer and never clears it, so any text already in it stays
        /// in front of the reply.
        /// </summary>
        private readonly StringBuilder commandResponse;

        public RD_OL(OptionsTable optionsTable, StringBuilder commandResponse)
        {
            if (commandResponse == null)
            {
                throw new ArgumentNullException();
            }

            this.optionsTable = optionsTable;
            this.commandResponse = commandResponse;
        }

        public CommandState CommandState { get; private set; }

        public CommandErrorInfo CommandErrorInfo { get; private set; }

        public void Execute()
        {
            commandResponse.AppendFormat(responseType);

            commandResponse.AppendFormat("{0}{1}", delimiter, optionsTable.Options.Count);

            foreach (var entry in optionsTable.Options)
            {
                // Commas inside a name become a backslash followed by "s", so each name stays one
                // field. For example, "A,B" and "C" at index 1 give "RD,2,A\sB,C,1".
                string optionsEntryName = entry.OptionsName.Replace(delimiter, "\\s");
                commandResponse.AppendFormat("{0}{1}", delimiter, optionsEntryName);
            }
            commandResponse.AppendFormat("{0}{1}", delimiter, optionsTable.CurrentIndex);
            CommandState = CommandState.Succeeded;

        }
    }
}
