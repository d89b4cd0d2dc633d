namespace Dormebex.BuildingStructures.Internal {

	/// <summary>
	/// Node levels in hierarchy order; AddChild compares them by this order.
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
