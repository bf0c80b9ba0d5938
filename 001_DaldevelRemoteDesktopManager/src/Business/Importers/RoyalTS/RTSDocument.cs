namespace Daldevel.RemoteDesktopManager.Business.Importers.RoyalTS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class RTSDocument {
        
        private string cL2Field;
        
        private RTSDocumentCategoriesRTSCategory[] categoriesField;
        
        private string docVersionField;
        
        private string documentNameField;
        
        private string fileNameField;
        
        private string levelField;
        
        private string sL2Field;
        
        private string signatureField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CL2 {
            get {
                return this.cL2Field;
            }
            set {
                this.cL2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RTSCategory", typeof(RTSDocumentCategoriesRTSCategory), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public RTSDocumentCategoriesRTSCategory[] Categories {
            get {
                return this.categoriesField;
            }
            set {
                this.categoriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DocVersion {
            get {
                return this.docVersionField;
            }
            set {
                this.docVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DocumentName {
            get {
                return this.documentNameField;
            }
            set {
                this.documentNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SL2 {
            get {
                return this.sL2Field;
            }
            set {
                this.sL2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class RTSDocumentCategoriesRTSCategory {
        
        private string categoryNameField;
        
        private RTSDocumentCategoriesRTSCategoryConnectionsRTSConnection[] connectionsField;
        
        private string isExpandedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CategoryName {
            get {
                return this.categoryNameField;
            }
            set {
                this.categoryNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("RTSConnection", typeof(RTSDocumentCategoriesRTSCategoryConnectionsRTSConnection), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public RTSDocumentCategoriesRTSCategoryConnectionsRTSConnection[] Connections {
            get {
                return this.connectionsField;
            }
            set {
                this.connectionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IsExpanded {
            get {
                return this.isExpandedField;
            }
            set {
                this.isExpandedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class RTSDocumentCategoriesRTSCategoryConnectionsRTSConnection {
        
        private string allowBackgroundInputField;
        
        private string allowThemesField;
        
        private string allowWallpaperField;
        
        private string audioSettingField;
        
        private string autoExpandField;
        
        private string autoReconnectField;
        
        private string bitmapCachingField;
        
        private string colorDepthField;
        
        private string connectToConsoleField;
        
        private string connectionNameField;

        private string descriptionField;
        private string desktopCompositionField;
        private string desktopHeightField;
        private string desktopWidthField;
        private string domainField;
        private string enableTSGatewayField;
        private string enableWindowsKeysField;
        private string externalWindowField;
        private string fontSmoothingField;
        private string hidePropertiesField;
        private string hideTSCNavigationField;
        private string hostField;
        private string leftField;
        private string minimizaMainWindowField;
        private string physicalAddressField;
        private string propertySplitterPositionField;
        private string rdpPortField;
        private string redirectDisksField;
        private string redirectPortsField;
        private string redirectPrintersField;
        private string redirectSmartCardField;
        private string savePasswordField;
        private string savedPasswordField;
        private string screenField;
        private string smartSizeField;
        private string workDir;
        private string startProgram;
        private string tSGatewayServerField;

        private string topField;

        private string userField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AllowBackgroundInput {
            get {
                return this.allowBackgroundInputField;
            }
            set {
                this.allowBackgroundInputField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AllowThemes {
            get {
                return this.allowThemesField;
            }
            set {
                this.allowThemesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AllowWallpaper {
            get {
                return this.allowWallpaperField;
            }
            set {
                this.allowWallpaperField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AudioSetting {
            get {
                return this.audioSettingField;
            }
            set {
                this.audioSettingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AutoExpand {
            get {
                return this.autoExpandField;
            }
            set {
                this.autoExpandField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AutoReconnect {
            get {
                return this.autoReconnectField;
            }
            set {
                this.autoReconnectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BitmapCaching {
            get {
                return this.bitmapCachingField;
            }
            set {
                this.bitmapCachingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ColorDepth {
            get {
                return this.colorDepthField;
            }
            set {
                this.colorDepthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConnectToConsole {
            get {
                return this.connectToConsoleField;
            }
            set {
                this.connectToConsoleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConnectionName {
            get {
                return this.connectionNameField;
            }
            set {
                this.connectionNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DesktopComposition {
            get {
                return this.desktopCompositionField;
            }
            set {
                this.desktopCompositionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DesktopHeight {
            get {
                return this.desktopHeightField;
            }
            set {
                this.desktopHeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DesktopWidth {
            get {
                return this.desktopWidthField;
            }
            set {
                this.desktopWidthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EnableTSGateway {
            get {
                return this.enableTSGatewayField;
            }
            set {
                this.enableTSGatewayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EnableWindowsKeys {
            get {
                return this.enableWindowsKeysField;
            }
            set {
                this.enableWindowsKeysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ExternalWindow {
            get {
                return this.externalWindowField;
            }
            set {
                this.externalWindowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FontSmoothing {
            get {
                return this.fontSmoothingField;
            }
            set {
                this.fontSmoothingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HideProperties {
            get {
                return this.hidePropertiesField;
            }
            set {
                this.hidePropertiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HideTSCNavigation {
            get {
                return this.hideTSCNavigationField;
            }
            set {
                this.hideTSCNavigationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Host {
            get {
                return this.hostField;
            }
            set {
                this.hostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Left {
            get {
                return this.leftField;
            }
            set {
                this.leftField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MinimizaMainWindow {
            get {
                return this.minimizaMainWindowField;
            }
            set {
                this.minimizaMainWindowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PhysicalAddress {
            get {
                return this.physicalAddressField;
            }
            set {
                this.physicalAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PropertySplitterPosition {
            get {
                return this.propertySplitterPositionField;
            }
            set {
                this.propertySplitterPositionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RdpPort {
            get {
                return this.rdpPortField;
            }
            set {
                this.rdpPortField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RedirectDisks {
            get {
                return this.redirectDisksField;
            }
            set {
                this.redirectDisksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RedirectPorts {
            get {
                return this.redirectPortsField;
            }
            set {
                this.redirectPortsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RedirectPrinters {
            get {
                return this.redirectPrintersField;
            }
            set {
                this.redirectPrintersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RedirectSmartCard {
            get {
                return this.redirectSmartCardField;
            }
            set {
                this.redirectSmartCardField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SavePassword {
            get {
                return this.savePasswordField;
            }
            set {
                this.savePasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SavedPassword {
            get {
                return this.savedPasswordField;
            }
            set {
                this.savedPasswordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Screen {
            get {
                return this.screenField;
            }
            set {
                this.screenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SmartSize {
            get {
                return this.smartSizeField;
            }
            set {
                this.smartSizeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WorkDir
        {
            get {
                return this.workDir;
            }
            set {
                this.workDir = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StartProgram
        {
            get {
                return this.startProgram;
            }
            set {
                this.startProgram = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TSGatewayServer {
            get {
                return this.tSGatewayServerField;
            }
            set {
                this.tSGatewayServerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Top {
            get {
                return this.topField;
            }
            set {
                this.topField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string User {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
    }
}
