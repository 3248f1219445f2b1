using System.Collections.Generic;

namespace EasyFrameEzf
{
    /// <summary>
    /// The EZF batch: jobs of bundles of building components of parts.
    /// </summary>
    public class EasyFrameEzf
    {
        public class Batch
        {
            public List<Job> Jobs { get; set; } = new List<Job>();
        }

        public class Job
        {
            public string JobName { get; set; }
            public List<Bundle> Bundles { get; set; } = new List<Bundle>();
        }

        public class Bundle
        {
            public string BundleName { get; set; }
            public List<BuildingComponent> BuildingComponents { get; set; } = new List<BuildingComponent>();
        }

        public class BuildingComponent
        {
            public string ComponentName { get; set; }
            public List<Part> Parts { get; set; } = new List<Part>();
        }

        public class Part
        {
            public string Material { get; set; }
            public string PartTypeName { get; set; }
            public string PartId { get; set; }
            public string PartUniqueId { get; set; }
            public int FamilyTypeId { get; set; }
            public int BundleLayer { get; set; }
            public bool CutMe { get; set; }
            public List<Point2d> ElevationPoints { get; set; } = new List<Point2d>();
            public List<Point2d> PlanviewPoints { get; set; } = new List<Point2d>();
        }

        public class Point2d
        {
            public double X { get; set; }
            public double Y { get; set; }
        }
    }
}
