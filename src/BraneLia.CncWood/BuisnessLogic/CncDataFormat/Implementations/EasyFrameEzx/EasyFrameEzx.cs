/*
 * Flattens an EZF batch, nested as jobs, bundles, building components and parts, into one EZX part
 * list while keeping each part's job, bundle and component names. Each part gets copied outline
 * points and an Optional block. A hole diameter is added only when a matching Revit element has a
 * "Hole Radius" type parameter. The source application string is stamped once after all parts are
 * built.
 */
using System.Collections.Generic;
using System.Linq;
using BraneLia.Revit.FramingExtensions4D.Classes.CNC;
using BraneLia.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using BraneLia.ElementUtils;
using BraneLia.Revit.UnitUtilities;
using BraneLia.Wpf.Styles.Util;
using EasyFrameEzf;
using Autodesk.Revit.DB;

namespace BraneLia.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx
{
    /// <summary>
    /// Groups the EZX data classes and the single static conversion method; the method uses no
    /// instance state.
    /// </summary>
    public class EasyFrameEzx
    {
        public class EasyFrameData
        {
            public EzxParameterSet EzxParameters { get; set; } = new EzxParameterSet();
            public List<EzxPart> ArrayOfEzxPart { get; set; } = new List<EzxPart>();
        }
        public class EzxParameterSet
        {
            public string SourceApplication { get; set; }
        }

        /// <summary>
        /// Parts built by CreateEzxFromEzfBatch leave FixedLabels empty.
        /// </summary>
        public class EzxPart
        {
            public string JobName { get; set; }
            public string PackageName { get; set; }
            public string StructureName { get; set; }
            public string MaterialName { get; set; }
            public string PartTypeName { get; set; }
            public Optional Optionals { get; set; }
            public List<EzxPoint2d> ElevationPoints { get; set; } = new List<EzxPoint2d>();
            public List<EzxPoint2d> PlanviewPoints { get; set; } = new List<EzxPoint2d>();
            public List<string> FixedLabels { get; set; } = new List<string>();
        }
        /// <summary>
        /// SubAssemblyName, IsSheet and Instructions keep their defaults (null, false, empty list)
        /// in parts built by CreateEzxFromEzfBatch.
        /// </summary>
        public class Optional
        {
            public string PartId { get; set; }
            public string SubAssemblyName { get; set; }
            public int FamilyTypeId { get; set; }
            public int PackageLayer { get; set; }
            public bool DoNotCut { get; set; }
            public bool IsSheet { get; set; }
            public double Diameter { get; set; }
            /// <summary>
            /// XmlIgnore keeps the flag itself out of the output while it still drives
            /// ShouldSerializeDiameter.
            /// </summary>
            [System.Xml.Serialization.XmlIgnore]
            public bool SerializeDiameter { get; set; }
            /// <summary>
            /// XmlSerializer calls a ShouldSerialize method by naming convention, so Diameter is
            /// written only when the flag is set.
            /// </summary>
            public bool ShouldSerializeDiameter() { return SerializeDiameter; }

            public List<string> Instructions { get; set; } = new List<string>();
        }

        public class EzxPoint2d
        {
            public double X { get; set; }
            public double Y { get; set; }
        }

        public class EyxParameters
        {

        }

        /// <summary>
        /// Order of ArrayOfEzxPart follows the batch order: every part of the first component of
        /// the first bundle of the first job comes first.
        /// </summary>
        public static EasyFrameData CreateEzxFromEzfBatch(EasyFrameEzf.EasyFrameEzf.Batch ezfBatch, List<EasyFramePartElementWrapper> structuralElements)
        {
            EasyFrameData ezxFile = new EasyFrameData();

            foreach (var job in ezfBatch.Jobs)
            {
                foreach (var bundle in job.Bundles)
                {
                    foreach (var building in bundle.BuildingComponents)
                    {
                        foreach (var ezfPart in building.Parts)
                        {
                            // Point lists are rebuilt as new EzxPoint2d objects, so later edits to
                            // the EZX points do not reach the EZF parts.
                            EzxPart ezxPart = new EzxPart()
                            {
                                JobName = job.JobName,
                                PackageName = bundle.BundleName,
                                StructureName = building.ComponentName,
                                MaterialName = ezfPart.Material,
                                PartTypeName = ezfPart.PartTypeName,
                                ElevationPoints = ezfPart.ElevationPoints.Select(pp => new EzxPoint2d() { X = pp.X, Y = pp.Y }).ToList(),
                                PlanviewPoints = ezfPart.PlanviewPoints.Select(pp => new EzxPoint2d() { X = pp.X, Y = pp.Y }).ToList()

                            };

                            // DoNotCut is the inverse of CutMe, e.g. CutMe true gives DoNotCut
                            // false.
                            Optional optionals = new Optional()
                            {
                                PartId = ezfPart.PartId,
                                FamilyTypeId = ezfPart.FamilyTypeId,
                                PackageLayer = ezfPart.BundleLayer,
                                DoNotCut = !ezfPart.CutMe,
                            };

                            // A null structuralElements list gives null here through ?., so the
                            // part simply gets no diameter; Find returns the first wrapper with a
                            // matching PartUniqueId.
                            var e = structuralElements?.Find(x => x.P.PartUniqueId == ezfPart.PartUniqueId);
                            if (e != null)
                            {
                                // Without this type parameter, SerializeDiameter stays false and
                                // the Diameter element is left out of the output.
                                var p = e.E.GetTypeParameter("Hole Radius");
                                if (p != null)
                                {
                                    optionals.SerializeDiameter = true;
                                    // Doubles the radius in API units, e.g. radius 0.5 gives 2 ×
                                    // 0.5 = 1.0, before any unit conversion.
                                    optionals.Diameter = p.GetParameterValueAsDoubleNotNullable() * 2;
                                    // Converts to decimal inches with three-digit rounding, then
                                    // Math.Round trims the result to two decimals.
                                    optionals.Diameter = System.Math.Round(optionals.Diameter.ConvertToDecimalInchesFromApiWithRoundingSpecified(e.E.Document, 3), 2);
                                }
                            }



                            ezxPart.Optionals = optionals;


                            ezxFile.ArrayOfEzxPart.Add(ezxPart);
                        }
                    }
                }
            }


            // Set only after the loops, so it is written even when the batch has no parts.
            ezxFile.EzxParameters.SourceApplication = $"{CurrentPackage.Component.DisplayName} {CurrentPackage.Component.DisplayVersion}";
            return ezxFile;
        }
    }
}
