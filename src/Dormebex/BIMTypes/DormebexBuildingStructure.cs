namespace Dormebex.BIMTypes {
using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/XMLSchema.xsd", IsNullable=false)]
	public class DormebexBuildingStructure {

		private NBS_Node rootField;

		public NBS_Node Root {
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
	public class NBS_Node {

		private NBS_Node[] nodesField;
		private int[] filesField;
		private string[] documentsField;
		private object[] allplanAttributesField;
		private object[] userDefinedAttributesField;
		private object[] internalAttributesField;
		private string nodeIDField;
		private string nameField;
		private string levelField;

		[System.Xml.Serialization.XmlArrayItemAttribute("Node", IsNullable=false)]
		public NBS_Node[] Nodes {
			get {
				return this.nodesField;
			}
			set {
				this.nodesField = value;
			}
		}

		[System.Xml.Serialization.XmlArrayItemAttribute("File")]
		public int[] Files {
			get {
				return this.filesField;
			}
			set {
				this.filesField = value;
			}
		}

		[System.Xml.Serialization.XmlArrayItemAttribute("Document", IsNullable=false)]
		public string[] Documents {
			get {
				return this.documentsField;
			}
			set {
				this.documentsField = value;
			}
		}

		[System.Xml.Serialization.XmlArrayItemAttribute("AllplanAttribute", typeof(NBS_AllplanAttribute), IsNullable=false)]
		[System.Xml.Serialization.XmlArrayItemAttribute("UserDefinedAttribute", typeof(NBS_UserDefinedAttribute), IsNullable=false)]
		[System.Xml.Serialization.XmlArrayItemAttribute("InternalAttribute", typeof(NBS_InternalAttribute), IsNullable=false)]
		public object[] AllplanAttributes {
			get {
				return this.allplanAttributesField;
			}
			set {
				this.allplanAttributesField = value;
			}
		}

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

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string NodeID {
			get {
				return this.nodeIDField;
			}
			set {
				this.nodeIDField = value;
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

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Level {
			get {
				return this.levelField;
			}
			set {
				this.levelField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/XMLSchema.xsd")]
	public class NBS_AllplanAttribute {

		private object valueField;
		private int iDField;
		private string propertyField;

		public object Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public int ID {
			get {
				return this.iDField;
			}
			set {
				this.iDField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Property {
			get {
				return this.propertyField;
			}
			set {
				this.propertyField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/XMLSchema.xsd")]
	public class NBS_UserDefinedAttribute {

		private object valueField;
		private string iDField;
		private string nameField;
		private string unitField;
		private string propertyField;

		public object Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ID {
			get {
				return this.iDField;
			}
			set {
				this.iDField = value;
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

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Unit {
			get {
				return this.unitField;
			}
			set {
				this.unitField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Property {
			get {
				return this.propertyField;
			}
			set {
				this.propertyField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/XMLSchema.xsd")]
	public class NBS_InternalAttribute {

		private object valueField;
		private string keyField;

		public object Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Key {
			get {
				return this.keyField;
			}
			set {
				this.keyField = value;
			}
		}
	}
}
