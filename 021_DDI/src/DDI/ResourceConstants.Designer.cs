namespace DDI {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и затем перезапустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceConstants {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceConstants() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DDI.ResourceConstants", typeof(ResourceConstants).Assembly);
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
        ///   Ищет локализованную строку, похожую на Bad ZALVEVIK format in field &apos;{0}&apos; : {1}.
        /// </summary>
        internal static string MSG_BAD_ZALVEVIK_FORMAT_WITH_MESSAGE_WITHOUT_LINE_DATA {
            get {
                return ResourceManager.GetString("MSG_BAD_ZALVEVIK_FORMAT_WITH_MESSAGE_WITHOUT_LINE_DATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Bad DDI Format.
        /// </summary>
        internal static string MSG_BAD_DDI_FORMAT {
            get {
                return ResourceManager.GetString("MSG_BAD_DDI_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Bad DDI Format : {0}.
        /// </summary>
        internal static string MSG_BAD_DDI_FORMAT_WITH_MESSAGE {
            get {
                return ResourceManager.GetString("MSG_BAD_DDI_FORMAT_WITH_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Bad field format in section &quot;{0}&quot;.
        /// </summary>
        internal static string MSG_BAD_FIELD_FORMAT {
            get {
                return ResourceManager.GetString("MSG_BAD_FIELD_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Constraint violation : {0} {1}.
        /// </summary>
        internal static string MSG_CONSTRAINT_VIOLATION {
            get {
                return ResourceManager.GetString("MSG_CONSTRAINT_VIOLATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Event {0} has both alarm and information types at &quot;{1}&quot;.
        /// </summary>
        internal static string MSG_EVENT_TYPES_CONFLICT {
            get {
                return ResourceManager.GetString("MSG_EVENT_TYPES_CONFLICT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Field found before any header in section &quot;{0}&quot;.
        /// </summary>
        internal static string MSG_FIELD_FOUND_BEFORE_ANY_HEADER {
            get {
                return ResourceManager.GetString("MSG_FIELD_FOUND_BEFORE_ANY_HEADER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Both FromState and ToState can&apos;t be referred to the same State.
        /// </summary>
        internal static string MSG_FROM_AND_TO_STATES_MUST_BE_DIFFERENT {
            get {
                return ResourceManager.GetString("MSG_FROM_AND_TO_STATES_MUST_BE_DIFFERENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на FromState {0} refers to non-existant State {1}.
        /// </summary>
        internal static string MSG_FROM_STATE_FOREIGN_KEY_VIOLATION_FORMAT {
            get {
                return ResourceManager.GetString("MSG_FROM_STATE_FOREIGN_KEY_VIOLATION_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Header error.
        /// </summary>
        internal static string MSG_HEADER_ERROR {
            get {
                return ResourceManager.GetString("MSG_HEADER_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Section{0} missing. Unable to save XML document.
        /// </summary>
        internal static string MSG_MISSING_SECTIONS_FORMAT {
            get {
                return ResourceManager.GetString("MSG_MISSING_SECTIONS_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Bad React format near &apos;{0}&apos; in React {1} (React property error).
        /// </summary>
        internal static string MSG_REACT_PARAM_ERROR_FORMAT {
            get {
                return ResourceManager.GetString("MSG_REACT_PARAM_ERROR_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Bad React values format on &apos;{0}&apos; (React param values error).
        /// </summary>
        internal static string MSG_REACT_PARAM_VALUES_ERROR_FORMAT {
            get {
                return ResourceManager.GetString("MSG_REACT_PARAM_VALUES_ERROR_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Bad React format  (React params error).
        /// </summary>
        internal static string MSG_REACT_PARAMS_ERROR {
            get {
                return ResourceManager.GetString("MSG_REACT_PARAMS_ERROR", resourceCulture);
            }
        }
    }
}
