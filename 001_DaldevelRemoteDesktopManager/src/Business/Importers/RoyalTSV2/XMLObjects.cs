using System.ComponentModel;

namespace Daldevel.RemoteDesktopManager.Business.Importers.RoyalTSV2
{
	// NOTE: Generated code may require at least .NET Framework 4.5 or .NET Core/Standard 2.0.
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class NewDataSet {
		
		private NewDataSetKeyValuePairs[] itemsField;

		[System.Xml.Serialization.XmlElementAttribute("KeyValuePairs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public NewDataSetKeyValuePairs[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	public class NewDataSetKeyValuePairs {
		
		private string keyField;
		
		private string objectIDField;
		
		private string valueField;

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Key {
			get {
				return this.keyField;
			}

			set {
				this.keyField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string ObjectID {
			get {
				return this.objectIDField;
			}

			set {
				this.objectIDField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string Value {
			get {
				return this.valueField;
			}

			set {
				this.valueField = value;
			}
		}
	}
}
