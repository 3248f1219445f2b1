/*
 * Bundles a selected wall-and-frames item with its host type configuration and compound structure
 * layers, all taken once from the primary constructor.
 */
using System.Collections.Generic;
namespace BraneLia.CncWood.Service.Frame.LayeredFrame;

public class WallAndFramesInitialData(Revit.FramingExtensions4D.Classes.Selection.WallAndFrames frame, Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes.HostObjectAttrbutesAndLayerInfo frameHostConfig, List<CompoundStructureExtensions.Classes.CompoundStructureLayerInfo> layers)
{
    public Revit.FramingExtensions4D.Classes.Selection.WallAndFrames Frame { get; private set; } = frame;
    public Ac.Revit.Framing4D.UI.ViewModels.FrameHostTypes.HostObjectAttrbutesAndLayerInfo FrameHostConfig { get; private set; } = frameHostConfig;
    /// <summary>
    /// The list reference is stored as passed, so later changes to that list by the caller also
    /// appear through this property.
    /// </summary>
    public List<CompoundStructureExtensions.Classes.CompoundStructureLayerInfo> Layers { get; private set; } = layers;
}
