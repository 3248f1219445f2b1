namespace BraneLia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

public interface IParsedElement;
