namespace JointVideoSound.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("..\\\\movie")]
        public string moviePath {
            get {
                return ((string)(this["moviePath"]));
            }
            set {
                this["moviePath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("..\\\\thumbnail")]
        public string thumbnailPath {
            get {
                return ((string)(this["thumbnailPath"]));
            }
            set {
                this["thumbnailPath"] = value;
            }
        }
        
        /// <summary>
        /// DBの再実行回数を設定します。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int DbRetryCount {
            get {
                return ((int)(this["DbRetryCount"]));
            }
            set {
                this["DbRetryCount"] = value;
            }
        }
        
        /// <summary>
        /// DBの再実行間隔を設定します。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public int DbRetryInterval {
            get {
                return ((int)(this["DbRetryInterval"]));
            }
            set {
                this["DbRetryInterval"] = value;
            }
        }
        
        /// <summary>
        /// DBアクセスのユーザ名です。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("root")]
        public string DbUser {
            get {
                return ((string)(this["DbUser"]));
            }
            set {
                this["DbUser"] = value;
            }
        }
        
        /// <summary>
        /// DBアクセスのパスワードです。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("root")]
        public string DbPassword {
            get {
                return ((string)(this["DbPassword"]));
            }
            set {
                this["DbPassword"] = value;
            }
        }
        
        /// <summary>
        /// DBのホスト情報です。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("localhost")]
        public string DbHost {
            get {
                return ((string)(this["DbHost"]));
            }
            set {
                this["DbHost"] = value;
            }
        }
        
        /// <summary>
        /// DBのスキーマ情報です。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("JointVideoSound")]
        public string DbSchema {
            get {
                return ((string)(this["DbSchema"]));
            }
            set {
                this["DbSchema"] = value;
            }
        }
        
        /// <summary>
        /// ビデオキャプチャ秒数を設定します。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public int CaptureFrame {
            get {
                return ((int)(this["CaptureFrame"]));
            }
            set {
                this["CaptureFrame"] = value;
            }
        }
    }
}
