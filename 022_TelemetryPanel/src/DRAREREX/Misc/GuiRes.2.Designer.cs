namespace DRAREREX.Misc {
    using System;
    
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class GuiRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal GuiRes() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, используемый этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TelemetryPanel.GuiRes.GuiRes", typeof(GuiRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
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
        ///   Ищет локализованную строку, похожую на {0} подключен к {1}.
        /// </summary>
        internal static string IntellectConnectedString {
            get {
                return ResourceManager.GetString("IntellectConnectedString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {0} отключен от {1}.
        /// </summary>
        internal static string IntellectDisconnectedString {
            get {
                return ResourceManager.GetString("IntellectDisconnectedString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Запись Интеллект.
        /// </summary>
        internal static string IntellectIsRunCaptionString {
            get {
                return ResourceManager.GetString("IntellectIsRunCaptionString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Интеллект запущен?.
        /// </summary>
        internal static string IntellectIsRunString {
            get {
                return ResourceManager.GetString("IntellectIsRunString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Exception Log4Net... {0} - {1}.
        /// </summary>
        internal static string Log4NetExceptionString {
            get {
                return ResourceManager.GetString("Log4NetExceptionString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неизвестное событие.
        /// </summary>
        internal static string UnknownEventString {
            get {
                return ResourceManager.GetString("UnknownEventString", resourceCulture);
            }
        }
    }
}
