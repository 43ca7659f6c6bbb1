/// <summary>
///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
/// </summary>
// Этот класс создан автоматически классом StronglyTypedResourceBuilder
// с помощью такого средства, как ResGen или Visual Studio.
// Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
// с параметром /str или перестройте свой проект VS.
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
internal class StringResource {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    internal StringResource() {
    }
    
    /// <summary>
    ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager {
        get {
            if (object.ReferenceEquals(resourceMan, null))
            {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("StringResource", typeof(StringResource).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }
    
    /// <summary>
    ///   Переопределяет свойство CurrentUICulture текущего потока для всех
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

    internal static string AddBt {
        get {
            return ResourceManager.GetString("AddBt", resourceCulture);
        }
    }

    internal static string AllLayouts {
        get {
            return ResourceManager.GetString("AllLayouts", resourceCulture);
        }
    }

    internal static string AudioFiles {
        get {
            return ResourceManager.GetString("AudioFiles", resourceCulture);
        }
    }

    internal static string Cancel {
        get {
            return ResourceManager.GetString("Cancel", resourceCulture);
        }
    }

    internal static string Change {
        get {
            return ResourceManager.GetString("Change", resourceCulture);
        }
    }

    internal static string CustomLayout {
        get {
            return ResourceManager.GetString("CustomLayout", resourceCulture);
        }
    }

    internal static string Delete {
        get {
            return ResourceManager.GetString("Delete", resourceCulture);
        }
    }

    internal static string DeleteBt {
        get {
            return ResourceManager.GetString("DeleteBt", resourceCulture);
        }
    }

    internal static string File {
        get {
            return ResourceManager.GetString("File", resourceCulture);
        }
    }

    internal static string FileBack {
        get {
            return ResourceManager.GetString("FileBack", resourceCulture);
        }
    }

    internal static string FilePath {
        get {
            return ResourceManager.GetString("FilePath", resourceCulture);
        }
    }

    internal static string Files {
        get {
            return ResourceManager.GetString("Files", resourceCulture);
        }
    }

    internal static string FindBack {
        get {
            return ResourceManager.GetString("FindBack", resourceCulture);
        }
    }

    internal static string Layout {
        get {
            return ResourceManager.GetString("Layout", resourceCulture);
        }
    }

    internal static string Loop {
        get {
            return ResourceManager.GetString("Loop", resourceCulture);
        }
    }

    internal static string Microphone {
        get {
            return ResourceManager.GetString("Microphone", resourceCulture);
        }
    }

    internal static string ModuleName {
        get {
            return ResourceManager.GetString("ModuleName", resourceCulture);
        }
    }

    internal static string Ok {
        get {
            return ResourceManager.GetString("Ok", resourceCulture);
        }
    }

    internal static string OnDeleteFileSettingsWarning {
        get {
            return ResourceManager.GetString("OnDeleteFileSettingsWarning", resourceCulture);
        }
    }

    internal static string OnDeleteFileWarning {
        get {
            return ResourceManager.GetString("OnDeleteFileWarning", resourceCulture);
        }
    }

    internal static string OnDeleteLayoutsWarning {
        get {
            return ResourceManager.GetString("OnDeleteLayoutsWarning", resourceCulture);
        }
    }

    internal static string PlayFiles {
        get {
            return ResourceManager.GetString("PlayFiles", resourceCulture);
        }
    }

    internal static string Rename {
        get {
            return ResourceManager.GetString("Rename", resourceCulture);
        }
    }

    internal static string SaveLayouts {
        get {
            return ResourceManager.GetString("SaveLayouts", resourceCulture);
        }
    }

    internal static string Speaker {
        get {
            return ResourceManager.GetString("Speaker", resourceCulture);
        }
    }

    internal static string StartPlay {
        get {
            return ResourceManager.GetString("StartPlay", resourceCulture);
        }
    }

    internal static string StopPlay {
        get {
            return ResourceManager.GetString("StopPlay", resourceCulture);
        }
    }

    internal static string StopPlayAll {
        get {
            return ResourceManager.GetString("StopPlayAll", resourceCulture);
        }
    }

}
