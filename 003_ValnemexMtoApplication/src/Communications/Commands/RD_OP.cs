/*
 * Reads one named property from an options object by reflection and appends "RD,<value>" to the
 * caller's response buffer. Booleans and enums are turned into numbers first, and any other value
 * is written in its default string form. If the options object is null, Execute writes nothing and
 * CommandState keeps its default.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Valnemex.MtoApplication.Communications.Commands
{
	public class RD_OP : ICommand
	{
		private static readonly string responseType = "RD";
		private static readonly string delimiter = ",";

		private readonly StringBuilder commandResponse;
		private string propertyName;
		private object option;

		public RD_OP(object option, string propertyName, StringBuilder commandResponse)
		{
			this.option = option;
			this.propertyName = propertyName;
			this.commandResponse = commandResponse;
		}

		public CommandState CommandState { get; private set; }
		public CommandErrorInfo CommandErrorInfo { get; private set; }

		[System.Reflection.Obfuscation(Exclude = true)]
		private object convertToResponse(Type propertyType, object value)
		{
			// Booleans go out as 1 or 0, and enums as their position in declaration order (an alias
			// counts once, as the Options window lists it), so reordering enum members changes the reply.
			if (propertyType == typeof(bool))
			{
				return Convert.ToInt32(value);
			}
			else if (propertyType.IsEnum)
			{
				return getIndex(propertyType, value as Enum);
			}

			return value;
		}

		[System.Reflection.Obfuscation(Exclude = true)]
		private int getIndex(Type propertyType, Enum enumValue)
		{
            // Distinct drops repeated values, so with {A=0, B=1, C=1} the list is [A, B] and both
            // B and C give 1. A value not in the list gives -1.
            return Array.IndexOf(Enum.GetValues(propertyType).Cast<Enum>().Distinct().ToArray(), enumValue);
		}

		public void Execute()
		{
			if (option == null)
			{
				// The response buffer is left untouched here, so the caller sees an empty reply.
				return;
			}

            PropertyInfo property   = option.GetType().GetProperty(propertyName);
            var          value      = convertToResponse(property.PropertyType, property.GetValue(option));
			
			commandResponse.AppendFormat($"{responseType}");
			commandResponse.Append($"{delimiter}{value}");

			this.CommandState = CommandState.Succeeded;
		}
	}
}
