namespace ZenreTec.Language {
    /// <summary>
    ///   Strongly-typed and parameterized string resources, used for formatted text.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class LangTR {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LangTR() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ZenreTec.Language.LangTR", typeof(LangTR).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Address {
            get {
                return ResourceManager.GetString("Address", resourceCulture);
            }
        }
        
        internal static string BirthDate {
            get {
                return ResourceManager.GetString("BirthDate", resourceCulture);
            }
        }
        
        internal static string BirthPlace {
            get {
                return ResourceManager.GetString("BirthPlace", resourceCulture);
            }
        }
        
        internal static string btnBul {
            get {
                return ResourceManager.GetString("btnBul", resourceCulture);
            }
        }
        
        internal static string btnClear {
            get {
                return ResourceManager.GetString("btnClear", resourceCulture);
            }
        }
        
        internal static string btnDestek {
            get {
                return ResourceManager.GetString("btnDestek", resourceCulture);
            }
        }
        
        internal static string btnTeamViewer {
            get {
                return ResourceManager.GetString("btnTeamViewer", resourceCulture);
            }
        }
        
        internal static string buttonClear {
            get {
                return ResourceManager.GetString("buttonClear", resourceCulture);
            }
        }
        
        internal static string buttonRead {
            get {
                return ResourceManager.GetString("buttonRead", resourceCulture);
            }
        }
        
        internal static string buttonSettings {
            get {
                return ResourceManager.GetString("buttonSettings", resourceCulture);
            }
        }
        
        internal static string Country {
            get {
                return ResourceManager.GetString("Country", resourceCulture);
            }
        }
        
        internal static string DocumentNo {
            get {
                return ResourceManager.GetString("DocumentNo", resourceCulture);
            }
        }
        
        internal static string DocumentType {
            get {
                return ResourceManager.GetString("DocumentType", resourceCulture);
            }
        }
        
        internal static string FormHeader {
            get {
                return ResourceManager.GetString("FormHeader", resourceCulture);
            }
        }
        
        internal static string Gender {
            get {
                return ResourceManager.GetString("Gender", resourceCulture);
            }
        }
        
        internal static string grbCustomer {
            get {
                return ResourceManager.GetString("grbCustomer", resourceCulture);
            }
        }
        
        internal static string IDNumber {
            get {
                return ResourceManager.GetString("IDNumber", resourceCulture);
            }
        }
        
        internal static string Informations {
            get {
                return ResourceManager.GetString("Informations", resourceCulture);
            }
        }
        
        internal static string IssuedDate {
            get {
                return ResourceManager.GetString("IssuedDate", resourceCulture);
            }
        }
        
        internal static string Issuer {
            get {
                return ResourceManager.GetString("Issuer", resourceCulture);
            }
        }
        
        internal static string label10 {
            get {
                return ResourceManager.GetString("label10", resourceCulture);
            }
        }
        
        internal static string label2 {
            get {
                return ResourceManager.GetString("label2", resourceCulture);
            }
        }
        
        internal static string label3 {
            get {
                return ResourceManager.GetString("label3", resourceCulture);
            }
        }
        
        internal static string label4 {
            get {
                return ResourceManager.GetString("label4", resourceCulture);
            }
        }
        
        internal static string label5 {
            get {
                return ResourceManager.GetString("label5", resourceCulture);
            }
        }
        
        internal static string label6 {
            get {
                return ResourceManager.GetString("label6", resourceCulture);
            }
        }
        
        internal static string label7 {
            get {
                return ResourceManager.GetString("label7", resourceCulture);
            }
        }
        
        internal static string label8 {
            get {
                return ResourceManager.GetString("label8", resourceCulture);
            }
        }
        
        internal static string label9 {
            get {
                return ResourceManager.GetString("label9", resourceCulture);
            }
        }
        
        internal static string lblBaglanti2 {
            get {
                return ResourceManager.GetString("lblBaglanti2", resourceCulture);
            }
        }
        
        internal static string lblComportName {
            get {
                return ResourceManager.GetString("lblComportName", resourceCulture);
            }
        }
        
        internal static string lblComportStatus {
            get {
                return ResourceManager.GetString("lblComportStatus", resourceCulture);
            }
        }
        
        internal static string lblDogrudanAktarim {
            get {
                return ResourceManager.GetString("lblDogrudanAktarim", resourceCulture);
            }
        }
        
        internal static string lblDurum2 {
            get {
                return ResourceManager.GetString("lblDurum2", resourceCulture);
            }
        }
        
        internal static string lblStatus1 {
            get {
                return ResourceManager.GetString("lblStatus1", resourceCulture);
            }
        }
        
        internal static string MainForm {
            get {
                return ResourceManager.GetString("MainForm", resourceCulture);
            }
        }
        
        internal static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        internal static string Nationality {
            get {
                return ResourceManager.GetString("Nationality", resourceCulture);
            }
        }
        
        internal static string Phone {
            get {
                return ResourceManager.GetString("Phone", resourceCulture);
            }
        }
        
        internal static string Picture {
            get {
                return ResourceManager.GetString("Picture", resourceCulture);
            }
        }
        
        internal static string Profession {
            get {
                return ResourceManager.GetString("Profession", resourceCulture);
            }
        }
        
        internal static string Surname {
            get {
                return ResourceManager.GetString("Surname", resourceCulture);
            }
        }
        
        internal static string tabControl1 {
            get {
                return ResourceManager.GetString("tabControl1", resourceCulture);
            }
        }
        
        internal static string tabDestek {
            get {
                return ResourceManager.GetString("tabDestek", resourceCulture);
            }
        }
        
        internal static string tabPageCSV {
            get {
                return ResourceManager.GetString("tabPageCSV", resourceCulture);
            }
        }
        
        internal static string tabPageMain {
            get {
                return ResourceManager.GetString("tabPageMain", resourceCulture);
            }
        }
        
        internal static string ValidityDate {
            get {
                return ResourceManager.GetString("ValidityDate", resourceCulture);
            }
        }
    }
}
