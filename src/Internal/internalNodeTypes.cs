/*
 * Tracks which child level a node's child collection has settled on.
 */
namespace Dormebex.BuildingStructures.Internal {
using Dormebex.BuildingStructures.Interfaces;
using Dormebex.BuildingStructures.Nodes;

	class internalNodeTypes : internalType {
		private definedLevels m_parentType;
		private definedLevels m_collectionType;

		// constructor
		public internalNodeTypes(BsNode parentNode) : base(parentNode)
		{
			m_parentType			= getLevel(parentNode);
			m_collectionType		= definedLevels.Default;
		}

		private definedLevels getLastDefinedParentLevel(BsNode node)
		{
			return definedLevels.Default;
		}

		private definedLevels getNextDefinedChildLevel(BsNode node)
		{
			return definedLevels.Default;
		}

		public void clear() {
			m_collectionType = definedLevels.Default;}

		/// <summary>
		/// Returns 1 only when the collection already has a level and the child's level differs;
		/// otherwise it returns 0. The level is fixed by the first child that compares greater than
		/// the parent by enum value, provided neither the child nor the parent is user-defined. For
		/// example, a BsStorey under a BsBuilding fixes the level at Storey if Storey compares
		/// greater than Building, and a later BsStoreyPart then returns 1.
		/// </summary>
		public int AddChild(BsNode parent, BsNode child) {
			definedLevels childLevel = getLevel(child);

			if (m_collectionType == childLevel) return 0;
			if (m_collectionType == definedLevels.Default) {
				if ((childLevel != definedLevels.UserDefined && m_parentType != definedLevels.UserDefined) 
					&& (m_parentType<childLevel)) {
					m_collectionType = childLevel;
					return 0;
				} else {
					return 0;
				}
			} else return 1;
		}	
	}
}
