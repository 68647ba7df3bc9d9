namespace DrabeZo.Properties {
    /// <summary>
    ///   用於查詢當地語系化字串等的強類型資源類別。
    /// </summary>
    // 這個類別是自動產生的，利用像是 ResGen 或 Visual Studio 這類工具。
    // 若要加入或移除成員，請編輯 .ResX 檔，然後重新執行 ResGen
    // (利用 /str 選項)，或重建 VS 專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DrabeZo.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   使用這個強類型資源類別，為所有資源查閱
        ///   覆寫目前執行緒的 CurrentUICulture 屬性。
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
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap _9080873_exchange_icon {
            get {
                object obj = ResourceManager.GetObject("9080873_exchange_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap All {
            get {
                object obj = ResourceManager.GetObject("All", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 角度上限 的當地語系化字串。
        /// </summary>
        internal static string AngleHigh {
            get {
                return ResourceManager.GetString("AngleHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 角度下限 的當地語系化字串。
        /// </summary>
        internal static string AngleLow {
            get {
                return ResourceManager.GetString("AngleLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap Connect {
            get {
                object obj = ResourceManager.GetObject("Connect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 連線中 的當地語系化字串。
        /// </summary>
        internal static string Connect1 {
            get {
                return ResourceManager.GetString("Connect1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap Connected {
            get {
                object obj = ResourceManager.GetObject("Connected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 連線 的當地語系化字串。
        /// </summary>
        internal static string Connected1 {
            get {
                return ResourceManager.GetString("Connected1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap Data {
            get {
                object obj = ResourceManager.GetObject("Data", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢資料庫連線字串的當地語系化字串。
        /// </summary>
        internal static string DBConnectionString {
            get {
                return ResourceManager.GetString("DBConnectionString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 中斷線番號 的當地語系化字串。
        /// </summary>
        internal static string dgvToolData_Row1 {
            get {
                return ResourceManager.GetString("dgvToolData.Row1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 DT2RST+0200 的當地語系化字串。
        /// </summary>
        internal static string dgvToolData_Row10 {
            get {
                return ResourceManager.GetString("dgvToolData.Row10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 正轉扭力(hex) 的當地語系化字串。
        /// </summary>
        internal static string dgvToolData_Row11 {
            get {
                return ResourceManager.GetString("dgvToolData.Row11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 逆轉扭力(hex) 的當地語系化字串。
        /// </summary>
        internal static string dgvToolData_Row12 {
            get {
                return ResourceManager.GetString("dgvToolData.Row12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 正轉角度(hex) 的當地語系化字串。
        /// </summary>
        internal static string dgvToolData_Row13 {
            get {
                return ResourceManager.GetString("dgvToolData.Row13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 逆轉角度(hex) 的當地語系化字串。
        /// </summary>
        internal static string dgvToolData_Row14 {
            get {
                return ResourceManager.GetString("dgvToolData.Row14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 終端機番號 的當地語系化字串。
        /// </summary>
        internal static string dgvToolData_Row2 {
            get {
                return ResourceManager.GetString("dgvToolData.Row2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 扭力上限設定值 的當地語系化字串。
        /// </summary>
        internal static string dgvToolData_Row3 {
            get {
                return ResourceManager.GetString("dgvToolData.Row3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 扭力下限設定值 的當地語系化字串。
        /// </summary>
        internal static string dgvToolData_Row4 {
            get {
                return ResourceManager.GetString("dgvToolData.Row4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 角度上限設定值 的當地語系化字串。
        /// </summary>
        internal static string dgvToolData_Row5 {
            get {
                return ResourceManager.GetString("dgvToolData.Row5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 角度下限設定值 的當地語系化字串。
        /// </summary>
        internal static string dgvToolData_Row6 {
            get {
                return ResourceManager.GetString("dgvToolData.Row6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 目標角度設定值 的當地語系化字串。
        /// </summary>
        internal static string dgvToolData_Row7 {
            get {
                return ResourceManager.GetString("dgvToolData.Row7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 目標扭力設定值 的當地語系化字串。
        /// </summary>
        internal static string dgvToolData_Row8 {
            get {
                return ResourceManager.GetString("dgvToolData.Row8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 閥值扭力 的當地語系化字串。
        /// </summary>
        internal static string dgvToolData_Row9 {
            get {
                return ResourceManager.GetString("dgvToolData.Row9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 中斷線 的當地語系化字串。
        /// </summary>
        internal static string Disconnect {
            get {
                return ResourceManager.GetString("Disconnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 斷線 的當地語系化字串。
        /// </summary>
        internal static string Disconnected {
            get {
                return ResourceManager.GetString("Disconnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap En_language {
            get {
                object obj = ResourceManager.GetObject("En_language", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap if_Ball_Blue_34554 {
            get {
                object obj = ResourceManager.GetObject("if_Ball_Blue_34554", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap if_Ball_Gray_20916 {
            get {
                object obj = ResourceManager.GetObject("if_Ball_Gray_20916", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap if_Ball_Green_34555 {
            get {
                object obj = ResourceManager.GetObject("if_Ball_Green_34555", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap if_Ball_Red_34556 {
            get {
                object obj = ResourceManager.GetObject("if_Ball_Red_34556", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap if_Ball_Yellow_34557 {
            get {
                object obj = ResourceManager.GetObject("if_Ball_Yellow_34557", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap Load {
            get {
                object obj = ResourceManager.GetObject("Load", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap Loading {
            get {
                object obj = ResourceManager.GetObject("Loading", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 VELVIMEX 參數設定工具 的當地語系化字串。
        /// </summary>
        internal static string LoadingTitle {
            get {
                return ResourceManager.GetString("LoadingTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap Loop {
            get {
                object obj = ResourceManager.GetObject("Loop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap Motor {
            get {
                object obj = ResourceManager.GetObject("Motor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 VELVIMEX 參數設定工具 - 顯示畫面 的當地語系化字串。
        /// </summary>
        internal static string MTitle {
            get {
                return ResourceManager.GetString("MTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap One {
            get {
                object obj = ResourceManager.GetObject("One", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap Password {
            get {
                object obj = ResourceManager.GetObject("Password", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap Read {
            get {
                object obj = ResourceManager.GetObject("Read", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap Save {
            get {
                object obj = ResourceManager.GetObject("Save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap Simplified_language {
            get {
                object obj = ResourceManager.GetObject("Simplified_language", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 VELVIMEX 參數設定工具 - 參數設定 的當地語系化字串。
        /// </summary>
        internal static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap Tools {
            get {
                object obj = ResourceManager.GetObject("Tools", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 扭力上限 的當地語系化字串。
        /// </summary>
        internal static string TorqueHigh {
            get {
                return ResourceManager.GetString("TorqueHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 扭力下限 的當地語系化字串。
        /// </summary>
        internal static string TorqueLow {
            get {
                return ResourceManager.GetString("TorqueLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap Traditional_language {
            get {
                object obj = ResourceManager.GetObject("Traditional_language", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 請稍後... 的當地語系化字串。
        /// </summary>
        internal static string Wait {
            get {
                return ResourceManager.GetString("Wait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap Write {
            get {
                object obj = ResourceManager.GetObject("Write", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap 參數設定_扭力上下限用 {
            get {
                object obj = ResourceManager.GetObject("參數設定-扭力上下限用", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap 參數設定_扭力上限 {
            get {
                object obj = ResourceManager.GetObject("參數設定-扭力上限", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap 參數設定_扭力下限 {
            get {
                object obj = ResourceManager.GetObject("參數設定-扭力下限", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap 參數設定_扭力閥值 {
            get {
                object obj = ResourceManager.GetObject("參數設定-扭力閥值", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap 參數設定_目標扭力 {
            get {
                object obj = ResourceManager.GetObject("參數設定-目標扭力", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap 參數設定_目標角度 {
            get {
                object obj = ResourceManager.GetObject("參數設定-目標角度", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap 參數設定_空載轉速 {
            get {
                object obj = ResourceManager.GetObject("參數設定-空載轉速", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap 參數設定_群組 {
            get {
                object obj = ResourceManager.GetObject("參數設定-群組", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap 參數設定_角度上下限用 {
            get {
                object obj = ResourceManager.GetObject("參數設定-角度上下限用", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap 參數設定_角度上限 {
            get {
                object obj = ResourceManager.GetObject("參數設定-角度上限", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap 參數設定_角度下限 {
            get {
                object obj = ResourceManager.GetObject("參數設定-角度下限", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap 參數設定_降檔扭力 {
            get {
                object obj = ResourceManager.GetObject("參數設定-降檔扭力", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap 參數設定_降檔轉速 {
            get {
                object obj = ResourceManager.GetObject("參數設定-降檔轉速", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap 顯示畫面_開機_正轉 {
            get {
                object obj = ResourceManager.GetObject("顯示畫面-開機-正轉", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查詢類似 (圖示) 的 System.Drawing.Bitmap 類型 (Bitmap) 物件。
        /// </summary>
        internal static System.Drawing.Bitmap 顯示畫面_開機_逆轉 {
            get {
                object obj = ResourceManager.GetObject("顯示畫面-開機-逆轉", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
