namespace Dormebex.BIMTypes {
using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/XMLSchema.xsd", IsNullable=false)]
	public class NSUM_Root {

		private NSUM_Node rootField;

		public NSUM_Node Root {
			get {
				return this.rootField;
			}
			set {
				this.rootField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/XMLSchema.xsd")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(NSUM_Node))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(NSUM_SectionNode))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(NSUM_ViewLeaf))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(NSUM_ListLeaf))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(NSUM_ListNode))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(NSUM_SectionLeaf))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DormebexSummary))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(NSUM_ViewNode))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(NSUM_AnimationNode))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(NSUM_AnimationLeaf))]
	public abstract class NSUM_Base {

		private string nodeIDField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string NodeID {
			get {
				return this.nodeIDField;
			}
			set {
				this.nodeIDField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/XMLSchema.xsd")]
	public class NSUM_Node : NSUM_Base {

		private object[] userDefinedAttributesField;
		private object[] internalAttributesField;
		private NSUM_Node[] nodesField;
		private string nameField;

		[System.Xml.Serialization.XmlArrayItemAttribute("AllplanAttribute", typeof(NBS_AllplanAttribute), IsNullable=false)]
		[System.Xml.Serialization.XmlArrayItemAttribute("UserDefinedAttribute", typeof(NBS_UserDefinedAttribute), IsNullable=false)]
		[System.Xml.Serialization.XmlArrayItemAttribute("InternalAttribute", typeof(NBS_InternalAttribute), IsNullable=false)]
		public object[] UserDefinedAttributes {
			get {
				return this.userDefinedAttributesField;
			}
			set {
				this.userDefinedAttributesField = value;
			}
		}

		[System.Xml.Serialization.XmlArrayItemAttribute("AllplanAttribute", typeof(NBS_AllplanAttribute), IsNullable=false)]
		[System.Xml.Serialization.XmlArrayItemAttribute("UserDefinedAttribute", typeof(NBS_UserDefinedAttribute), IsNullable=false)]
		[System.Xml.Serialization.XmlArrayItemAttribute("InternalAttribute", typeof(NBS_InternalAttribute), IsNullable=false)]
		public object[] InternalAttributes {
			get {
				return this.internalAttributesField;
			}
			set {
				this.internalAttributesField = value;
			}
		}

		[System.Xml.Serialization.XmlArrayItemAttribute("Node", IsNullable=false)]
		public NSUM_Node[] Nodes {
			get {
				return this.nodesField;
			}
			set {
				this.nodesField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Name {
			get {
				return this.nameField;
			}
			set {
				this.nameField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/XMLSchema.xsd")]
	public class NSUM_ViewNode : NSUM_Node {
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/XMLSchema.xsd")]
	public class NSUM_ViewLeaf : NSUM_Node {

		private int[] destinationField;

		[System.Xml.Serialization.XmlArrayItemAttribute("File")]
		public int[] Destination {
			get {
				return this.destinationField;
			}
			set {
				this.destinationField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/XMLSchema.xsd")]
	public class NSUM_SectionNode : NSUM_Node {
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/XMLSchema.xsd")]
	public class NSUM_SectionLeaf : NSUM_Node {

		private int[] destinationField;

		[System.Xml.Serialization.XmlArrayItemAttribute("File")]
		public int[] Destination {
			get {
				return this.destinationField;
			}
			set {
				this.destinationField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/XMLSchema.xsd")]
	public class NSUM_ListNode : NSUM_Node {
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/XMLSchema.xsd")]
	public class NSUM_ListLeaf : NSUM_Node {

		private int[] sourceField;
		private string configurationFileField;

		[System.Xml.Serialization.XmlArrayItemAttribute("File")]
		public int[] Source {
			get {
				return this.sourceField;
			}
			set {
				this.sourceField = value;
			}
		}

		public string ConfigurationFile {
			get {
				return this.configurationFileField;
			}
			set {
				this.configurationFileField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/XMLSchema.xsd")]
	public class NSUM_AnimationNode : NSUM_Node {
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/XMLSchema.xsd")]
	public class NSUM_AnimationLeaf : NSUM_Node {

		private int[] sourceField;
		private string configurationFileField;

		[System.Xml.Serialization.XmlArrayItemAttribute("File")]
		public int[] Source {
			get {
				return this.sourceField;
			}
			set {
				this.sourceField = value;
			}
		}

		public string ConfigurationFile {
			get {
				return this.configurationFileField;
			}
			set {
				this.configurationFileField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/XMLSchema.xsd")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/XMLSchema.xsd", IsNullable=false)]
	public class DormebexSummary : NSUM_Base {

		private NSUM_Node[] viewNodesField;
		private NSUM_Node[] sectionNodesField;
		private NSUM_Node[] listNodesField;
		private NSUM_Node[] animationNodesField;

		[System.Xml.Serialization.XmlArrayItemAttribute("Node", IsNullable=false)]
		public NSUM_Node[] ViewNodes {
			get {
				return this.viewNodesField;
			}
			set {
				this.viewNodesField = value;
			}
		}

		[System.Xml.Serialization.XmlArrayItemAttribute("Node", IsNullable=false)]
		public NSUM_Node[] SectionNodes {
			get {
				return this.sectionNodesField;
			}
			set {
				this.sectionNodesField = value;
			}
		}

		[System.Xml.Serialization.XmlArrayItemAttribute("Node", IsNullable=false)]
		public NSUM_Node[] ListNodes {
			get {
				return this.listNodesField;
			}
			set {
				this.listNodesField = value;
			}
		}

		[System.Xml.Serialization.XmlArrayItemAttribute("Node", IsNullable=false)]
		public NSUM_Node[] AnimationNodes {
			get {
				return this.animationNodesField;
			}
			set {
				this.animationNodesField = value;
			}
		}
	}
}
