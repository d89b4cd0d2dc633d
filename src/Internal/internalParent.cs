namespace Dormebex.BuildingStructures.Internal {
using Dormebex.BuildingStructures.Nodes;

	/// <summary>
	/// Summary description for internalParent.
	/// </summary>
	class internalParent : RefKey {
		/// <summary>
		/// Derives from RefKey so a parent can pass through the public BsNode.RefKey setter.
		/// </summary>
		private BsNode m_par;

		public internalParent(BsNode defaultNode)
		{
			m_par = defaultNode;
		}
		public BsNode Node			{ get { return m_par;}
										set {m_par = value;}}
	}
}
