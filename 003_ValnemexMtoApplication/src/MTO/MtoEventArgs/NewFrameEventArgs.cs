/*
 * Event data that gives one IMeasurementFrame to subscribers; the frame reference is set once at
 * construction and cannot be replaced.
 */
using System;

using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.Communications;

namespace Valnemex.MtoApplication.MTO.MtoEventArgs
{
    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(IMeasurementFrame measurementFrame)
        {
            MeasurementFrame = measurementFrame;
        }

        public IMeasurementFrame MeasurementFrame { get; }
    }
}
