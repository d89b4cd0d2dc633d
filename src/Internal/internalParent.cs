/*
 * Wraps a settable node reference that BsNode uses as its parent link.
 */
namespace Dormebex.BuildingStructures.Internal {
using Dormebex.BuildingStructures.Nodes;

	class internalParent : RefKey {
		private BsNode m_par;

		public internalParent(BsNode defaultNode)
		{
			m_par = defaultNode;
		}
		public BsNode Node			{ get { return m_par;}
										set {m_par = value;}}
	}
}
