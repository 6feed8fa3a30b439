/*
 * Carries a command for one camera type together with its arguments. The receiver writes the
 * outcome back into the same object through UpdateResult or resets it through ClearResult, so the
 * raiser reads IsSucceed and ReturnValues after the handlers return.
 */
using System;

using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.Communications;

namespace Valnemex.MtoApplication.MTO.MtoEventArgs
{
    class CommandReceivedEventArgs : EventArgs
    {
        public CameraType CameraType { get; }

        public CommandRequestType CommandRequestType { get; }

        public object[] Arguments { get; }

        public bool IsSucceed { get; private set; }

        public object[] ReturnValues { get; private set; }

        /// <summary>
        /// A new request starts unsuccessful and has no return values.
        /// </summary>
        public CommandReceivedEventArgs(CameraType cameraType, CommandRequestType commandRequestType, params object[] arguments)
        {
            CameraType = cameraType;
            CommandRequestType = commandRequestType;
            Arguments = arguments;
            IsSucceed = false;
            ReturnValues = null;
        }

        /// <summary>
        /// Builds a command that already has a result. Arguments becomes an empty array because the
        /// chained constructor receives no params values.
        /// </summary>
        public CommandReceivedEventArgs(CameraType cameraType, CommandRequestType commandRequestType,
            bool isSucceed, params object[] returnValues)
            : this(cameraType, commandRequestType)
        {
            IsSucceed = isSucceed;
            ReturnValues = returnValues;
        }

        public void ClearResult()
        {
            IsSucceed = false;
            ReturnValues = null;
        }

        public override string ToString()
        {
            // The text leaves out the arguments and the return values.
            return $@"{CameraType}, {CommandRequestType}, {IsSucceed}";
        }

        public void UpdateResult(bool isSucceed, params object[] returnValues)
        {
            IsSucceed = isSucceed;
            ReturnValues = returnValues;
        }
    }
}
