/*
 * Typed access to the strings and the icon stored in the replication.Properties.Resources
 * resource. Every property asks one shared ResourceManager, created on first use, for its key
 * under the Culture set here. While Culture is null, the lookup uses the thread's current UI
 * culture. Several strings are format patterns that Main fills with string.Format.
 */
namespace replication.Properties {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    // Этот класс создан автоматически с помощью StronlyTypedResourceBuilder
    // инструментальным классом, например ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        /// <summary>
        /// Created on the first read of ResourceManager and kept for the life of the process.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Null until Culture is set; every lookup below passes it.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // There is no lock, so threads reading this for the first time together may each
                // build a manager; the last assignment is the one kept.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded resource's name, otherwise the lookups
                    // throw MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("replication.Properties.Resources", typeof(Resources).Assembly);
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
            // Setting this changes the language of every property read afterwards, but not of
            // strings already fetched.
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AccessDenied {
            get {
                // GetString returns null when the key is absent from the resource.
                return ResourceManager.GetString("AccessDenied", resourceCulture);
            }
        }
        
        /// <summary>
        /// Main formats it with {0} = target drive and {1} = hour folder name.
        /// </summary>
        internal static string CreateIndexError {
            get {
                return ResourceManager.GetString("CreateIndexError", resourceCulture);
            }
        }
        
        /// <summary>
        /// Main puts it in front of its messages, joined with ": " or " : ".
        /// </summary>
        internal static string ErrorCaption {
            get {
                return ResourceManager.GetString("ErrorCaption", resourceCulture);
            }
        }
        
        internal static string FileCheckSummError {
            get {
                return ResourceManager.GetString("FileCheckSummError", resourceCulture);
            }
        }
        
        internal static string FileNotExist {
            get {
                return ResourceManager.GetString("FileNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the resource stored under Icon1 is not an icon.
        /// </summary>
        internal static System.Drawing.Icon Icon1 {
            get {
                object obj = ResourceManager.GetObject("Icon1", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        /// Main follows it with the log file name and the exception text.
        /// </summary>
        internal static string InvalidJobFile {
            get {
                return ResourceManager.GetString("InvalidJobFile", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shown after packing unless space ran out.
        /// </summary>
        internal static string JobCompleted {
            get {
                return ResourceManager.GetString("JobCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        /// Main formats it with {0} = job count and {1} = total hours.
        /// </summary>
        internal static string JobPackStarted {
            get {
                return ResourceManager.GetString("JobPackStarted", resourceCulture);
            }
        }
        
        /// <summary>
        /// Main formats it with {0} = jobs in the work result log and {1} = logged hours.
        /// </summary>
        internal static string JobUnpackStarted {
            get {
                return ResourceManager.GetString("JobUnpackStarted", resourceCulture);
            }
        }
        
        /// <summary>
        /// Formatted with the task file name, drarerex_task.xml.
        /// </summary>
        internal static string NoReadDrarerexTask {
            get {
                return ResourceManager.GetString("NoReadDrarerexTask", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shown and logged when no job is set for this computer.
        /// </summary>
        internal static string NoTasks {
            get {
                return ResourceManager.GetString("NoTasks", resourceCulture);
            }
        }
        
        /// <summary>
        /// Formatted with the count of jobs already unpacked when space ran out.
        /// </summary>
        internal static string NotEnougthSpace {
            get {
                return ResourceManager.GetString("NotEnougthSpace", resourceCulture);
            }
        }
        
        /// <summary>
        /// Replaces JobCompleted when an archive step runs out of space.
        /// </summary>
        internal static string NotSpace {
            get {
                return ResourceManager.GetString("NotSpace", resourceCulture);
            }
        }
        
        internal static string ReplicationCancel {
            get {
                return ResourceManager.GetString("ReplicationCancel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Formatted with the number of jobs unpacked.
        /// </summary>
        internal static string TaskCount {
            get {
                return ResourceManager.GetString("TaskCount", resourceCulture);
            }
        }
        
        internal static string WarningCaption {
            get {
                return ResourceManager.GetString("WarningCaption", resourceCulture);
            }
        }
        
        internal static string WrongComputerName {
            get {
                return ResourceManager.GetString("WrongComputerName", resourceCulture);
            }
        }
        
        internal static string WrongflashdriveID {
            get {
                return ResourceManager.GetString("WrongflashdriveID", resourceCulture);
            }
        }
    }
}
