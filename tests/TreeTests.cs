/*
 * Checks parent and child links, the kind flags of each node type, and the result codes of
 * internalNodeTypes.AddChild for children of different levels.
 */
namespace Dormebex.Tests {
	using Xunit;
	using Dormebex.BuildingStructures.Interfaces;
	using Dormebex.BuildingStructures.Internal;

	public class TreeTests {

		[Fact]
		public void NodesKeepTheirChildrenAndParents() {
			BuildingStructure root = new BuildingStructure("root");
			BsSite site = new BsSite("site");
			BsBuilding building = new BsBuilding("building");
			BsStorey storey = new BsStorey("storey");
			// A node that has not been added anywhere is its own parent, as the root is below.
			Assert.Same(storey, storey.Parent);

			root.Nodes.Add(site);
			site.Nodes.Add(building);
			building.Nodes.Add(storey);

			Assert.Equal(1, root.Nodes.Count);
			Assert.Same(site, root.Nodes[0]);
			Assert.Same(building, site.Nodes[0]);
			Assert.Same(storey, building.Nodes[0]);
			Assert.Same(root, site.Parent);
			Assert.Same(site, building.Parent);
			Assert.Same(building, storey.Parent);
			Assert.Same(root, root.Parent);

			// Removing a child empties the list but leaves its Parent pointing at the old parent.
			building.Nodes.Remove(storey);
			Assert.Equal(0, building.Nodes.Count);
			Assert.Same(building, storey.Parent);

			Assert.True(root.IsBuildingStructure && site.IsSite && building.IsBuilding && storey.IsStorey);
			Assert.True(new BsConstruction("c").IsConstruction);
			Assert.True(new BsStoreyPart("p").IsStoreyPart);
			Assert.True(new BsUserDefinedNode("u").IsUserDefined);
			Assert.False(storey.IsBuilding || site.IsStorey || root.IsUserDefined);
		}

		[Fact]
		public void AddChildRecordsOnlyALowerLevel() {
			// Under a building the first child gets 0 and a child of another level afterwards gets
			// 1, whichever comes first; clear resets this. Under a user-defined node every child
			// kind tried gets 0.
			internalNodeTypes underBuilding = new internalNodeTypes(new BsBuilding("b"));
			Assert.Equal(0, underBuilding.AddChild(null, new BsStorey("s")));
			Assert.Equal(1, underBuilding.AddChild(null, new BsStoreyPart("p")));
			underBuilding.clear();
			Assert.Equal(0, underBuilding.AddChild(null, new BsStoreyPart("p")));
			Assert.Equal(1, underBuilding.AddChild(null, new BsStorey("s")));

			internalNodeTypes underUserDefined = new internalNodeTypes(new BsUserDefinedNode("u"));
			Assert.Equal(0, underUserDefined.AddChild(null, new BsStorey("s")));
			Assert.Equal(0, underUserDefined.AddChild(null, new BsStoreyPart("p")));
			Assert.Equal(0, underUserDefined.AddChild(null, new BsSite("x")));
		}
	}
}
