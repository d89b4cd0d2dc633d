/*
 * Maps a node's exact class to a definedLevels value and answers level questions about it.
 */
namespace Dormebex.BuildingStructures.Internal {
	using Dormebex.BuildingStructures.Interfaces;
	using Dormebex.BuildingStructures.Nodes;

	class internalType
	{
		/// <summary>
		/// Computed once at construction; the Is properties compare against it.
		/// </summary>
		private definedLevels m_type;

		// constructor
		public internalType(BsNode node)
		{
			m_type = getLevel(node);
		}

		public bool IsSite {get {return m_type == definedLevels.Site;}}
		public bool IsUserDefined {get {return m_type == definedLevels.UserDefined;}}
		public bool IsBuildingStructure {get {return m_type == definedLevels.BuildingStructure;}}
		public bool IsConstruction {get {return m_type == definedLevels.Construction;}}
		public bool IsBuilding {get {return m_type == definedLevels.Building;}}
		public bool IsStorey {get {return m_type == definedLevels.Storey;}}
		public bool IsStoreyPart {get {return m_type == definedLevels.StoreyPart;}}

		/// <summary>
		/// Compares exact runtime types, so subclasses are not recognized: a class derived from
		/// BsStorey gets Default, and every Is property returns false for it. A null node throws
		/// NullReferenceException.
		/// </summary>
		public definedLevels getLevel(BsNode node) {
			definedLevels level = definedLevels.Default;
			if (node.GetType() == typeof(BuildingStructure)) { level = definedLevels.BuildingStructure;
			} else if (node.GetType() == typeof(BsSite)) { level = definedLevels.Site;
			} else if (node.GetType() == typeof(BsConstruction)) { level = definedLevels.Construction;
			} else if (node.GetType() == typeof(BsBuilding)) { level = definedLevels.Building;
			} else if (node.GetType() == typeof(BsStorey)) { level = definedLevels.Storey;
			} else if (node.GetType() == typeof(BsStoreyPart)) { level = definedLevels.StoreyPart;
			} else if (node.GetType() == typeof(BsUserDefinedNode)) { level = definedLevels.UserDefined;
			} else level = definedLevels.Default;
			return level;

		}
	}
}
