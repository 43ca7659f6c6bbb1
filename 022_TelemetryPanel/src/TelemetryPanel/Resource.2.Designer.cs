namespace TelemetryPanel {
    using System;
    
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, используемый этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TelemetryPanel.Resource", typeof(Resource).Assembly);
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
        ///   Ищет локализованную строку, похожую на Переход к пресету.
        /// </summary>
        internal static string GoPresetString {
            get {
                return ResourceManager.GetString("GoPresetString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на /c/Беспилотник/{0} - Телеметрия.
        /// </summary>
        internal static string InfoPanelString {
            get {
                return ResourceManager.GetString("InfoPanelString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Время выполнения команды {0}, {1}.
        /// </summary>
        internal static string InfoTimeString {
            get {
                return ResourceManager.GetString("InfoTimeString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузка....
        /// </summary>
        internal static string LoadingString {
            get {
                return ResourceManager.GetString("LoadingString", resourceCulture);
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
        ///   Ищет локализованную строку, похожую на none.
        /// </summary>
        internal static string NoneProtocolString {
            get {
                return ResourceManager.GetString("NoneProtocolString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пресеты.
        /// </summary>
        internal static string PresetsString {
            get {
                return ResourceManager.GetString("PresetsString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пресет.
        /// </summary>
        internal static string PresetString {
            get {
                return ResourceManager.GetString("PresetString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Управление.
        /// </summary>
        internal static string PTZString {
            get {
                return ResourceManager.GetString("PTZString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Записать позицию.
        /// </summary>
        internal static string SetPresetString {
            get {
                return ResourceManager.GetString("SetPresetString", resourceCulture);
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
