namespace Dormebex.BuildingStructures.Internal {

	/// <summary>
	/// Node levels in hierarchy order; AddChild compares their int values.
	/// </summary>
	enum definedLevels {
		Default,
		BuildingStructure,
		Site,
		Construction,
		Building,
		Storey,
		StoreyPart,
		UserDefined
	}
}
