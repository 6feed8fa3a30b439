/*
 * Event data for one measurement result, carrying the result along with the image data behind it.
 * The labeling members are visible only inside this assembly.
 */
using System;

using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.Communications;
using Valnemex.Platform.Types;

namespace Valnemex.MtoApplication.MTO.MtoEventArgs;

public class NewResultEventArgs : EventArgs
{
    /// <summary>
    /// With the short form, RawData, RoiData and both labeling arrays stay null, so subscribers
    /// must check them before use.
    /// </summary>
    public NewResultEventArgs(IBaseResult baseResult, ImageComponent denoisedRawData)
    {
        BaseResult = baseResult;
        DenoisedRawData = denoisedRawData;
    }

    public NewResultEventArgs(IBaseResult baseResult, ImageComponent rawData, ImageComponent denoisedRawData, ImageComponent roiData, LabelingResult[] labelingResults, ImageComponent<double>[] labelingData)
    {
        BaseResult = baseResult;
        RawData = rawData;
        DenoisedRawData = denoisedRawData;
        RoiData = roiData;
        LabelingResults = labelingResults;
        LabelingData = labelingData;
    }

    public IBaseResult BaseResult { get; }

    public ImageComponent DenoisedRawData { get; }

    public ImageComponent RawData { get; }

    public ImageComponent RoiData { get; }

    internal LabelingResult[] LabelingResults { get; }

    internal ImageComponent<double>[] LabelingData { get; }
}
