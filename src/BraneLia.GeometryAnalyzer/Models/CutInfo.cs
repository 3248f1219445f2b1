namespace BraneLia.GeometryAnalyzer.Models;

public class CutInfo;
