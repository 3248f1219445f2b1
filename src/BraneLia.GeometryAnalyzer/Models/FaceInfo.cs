namespace BraneLia.GeometryAnalyzer.Models;

public class FaceInfo;
