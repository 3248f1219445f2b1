/*
 * Holds one job's analyzed frames and output file name.
 */
using System.Collections.Generic;
using BraneLia.Revit.FramingExtensions4D.SF.Models.Entities;

namespace BraneLia.CncWood.Service.CncDataFormat;

public class CdtJob
{
      /// <summary>
      /// Starts empty, so not null unless reassigned.
      /// </summary>
      public List<LayeredHostM> AnalyzedFrames { get; set; } = [];

      public string FileName { get; set; }
}
