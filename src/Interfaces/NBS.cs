/*
 * Defines the concrete building-structure node kinds; their class names are stored in saved files
 * and mapped to levels by internalType.
 */
namespace Dormebex.BuildingStructures.Interfaces {
	#region BuildingStructure
	/// <summary>
	/// Top of a building tree; write and read each go through a fresh BS_FileManager.
	/// </summary>
	public class BuildingStructure : Dormebex.BuildingStructures.Nodes.BsNode {
		public BuildingStructure(string name)              : base(name) {}
		public BuildingStructure(string name, string uuid) : base(name,uuid) {}

		/// <summary>
		/// Returns 0 on success; failures throw to the caller instead of returning a code.
		/// </summary>
		public int write(string path)	{
			Dormebex.BuildingStructures.FileManager.BS_FileManager	Manager	= new Dormebex.BuildingStructures.FileManager.BS_FileManager();
			return Manager.write(this,path);}
		/// <summary>
		/// Returns 1 on any failure. On success, this node takes the saved name, files, documents,
		/// attributes and children.
		/// </summary>
		public int read(string path)	{
			Dormebex.BuildingStructures.FileManager.BS_FileManager	Manager	= new Dormebex.BuildingStructures.FileManager.BS_FileManager();
			return Manager.read(this,path);}
	}
	#endregion

	#region BsUserDefinedNode
	/// <summary>
	/// Each kind needs the (name, uuid) constructor, because reading builds children by class name
	/// and passes the saved name and ID to it. Renaming a class breaks reading any file that names
	/// it.
	/// </summary>
	public class BsUserDefinedNode : Dormebex.BuildingStructures.Nodes.BsNode {
		public BsUserDefinedNode(string name)              : base(name) {}
		public BsUserDefinedNode(string name, string uuid) : base(name,uuid) {}
	}
	#endregion

	#region BsSite
	/// <summary>
	/// internalType maps this exact class to definedLevels.Site; a subclass would map to Default.
	/// </summary>
	public class BsSite : Dormebex.BuildingStructures.Nodes.BsNode {
		public BsSite(string name) : base(name) {}
		public BsSite(string name, string uuid) : base(name,uuid) {}
	}
	#endregion

	#region BsConstruction
	public class BsConstruction : Dormebex.BuildingStructures.Nodes.BsNode {
		public BsConstruction(string name) : base(name) {}
		public BsConstruction(string name, string uuid) : base(name,uuid) {}
	}
	#endregion

	#region BsBuilding
	public class BsBuilding : Dormebex.BuildingStructures.Nodes.BsNode {
		public BsBuilding(string name) : base(name) {}
		public BsBuilding(string name, string uuid) : base(name,uuid) {}
	}
	#endregion

	#region BsStorey
	public class BsStorey : Dormebex.BuildingStructures.Nodes.BsNode {
		public BsStorey(string name) : base(name) {}
		public BsStorey(string name, string uuid) : base(name,uuid) {}
	}
	#endregion

	#region BsStoreyPart
	public class BsStoreyPart : Dormebex.BuildingStructures.Nodes.BsNode {
		public BsStoreyPart(string name) : base(name) {}
		public BsStoreyPart(string name, string uuid) : base(name,uuid) {}
	}
	#endregion
}
