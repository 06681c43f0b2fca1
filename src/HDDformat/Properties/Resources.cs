/*
 * Exposes the assembly's embedded resources as typed static properties: two bitmaps and a set of
 * strings, each looked up by a key. Every property goes through the lazily created ResourceManager
 * and passes the shared resourceCulture field, so setting Culture once changes the language of
 * every later lookup. While Culture is null, lookups follow the current thread's UI culture and
 * fall back to the neutral resources. No property caches its value; each read does a fresh lookup.
 */
namespace HDDformat.Properties {
    /// <summary>
    ///   厳密に型指定されたリソース クラスなどを検索するためのメソッドを予約します。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        /// <summary>
        /// Stays null until ResourceManager is first read, then holds the one instance that every
        /// lookup in this class reuses.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Passed to every GetObject and GetString call below; null lets the ResourceManager
        /// resolve against the calling thread's CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Lazy creation: the first access builds the manager and later accesses return the
                // same instance, so the resource set is located only once.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the name of the resources embedded in this
                    // assembly; if it does not, construction still succeeds but the first lookup
                    // throws MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("HDDformat.Properties.Resources", typeof(Resources).Assembly);
                    // Built in a local and only then stored, so the field goes from null straight
                    // to a fully constructed instance.
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型付けされたこのリソース クラスを使用して、すべての資源検索に対し、
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // Returns null unless a caller has set a culture.
                return resourceCulture;
            }
            set {
                // Affects only lookups made after this point; strings and bitmaps already read
                // keep the language they were read in. Assigning null returns to the thread's UI
                // culture.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Bitmap {HDDformat.Properties.Resources.ledimg_of} に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ledimg_of {
            get {
                // GetObject returns null when the key is absent for this culture and all of its
                // fallbacks, so this property can yield null instead of throwing.
                object obj = ResourceManager.GetObject("ledimg_of", resourceCulture);
                // A null passes through the cast unchanged; a stored object that is not a Bitmap
                // throws InvalidCastException here.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Bitmap {HDDformat.Properties.Resources.ledimg_on} に類似した型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap ledimg_on {
            get {
                // Same lookup, null handling and cast rule as ledimg_of, under the key
                // "ledimg_on".
                object obj = ResourceManager.GetObject("ledimg_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// From here on each property returns GetString for a literal key equal to its own name. A
        /// missing key gives null, and an entry that is not a string makes GetString throw
        /// InvalidOperationException. The literal and the .resx entry name must stay identical.
        /// </summary>
        internal static string AboutFat32Cap {
            get {
                return ResourceManager.GetString("AboutFat32Cap", resourceCulture);
            }
        }
        
        internal static string AboutFat32Mes {
            get {
                return ResourceManager.GetString("AboutFat32Mes", resourceCulture);
            }
        }
        
        internal static string AboutNTFSCap {
            get {
                return ResourceManager.GetString("AboutNTFSCap", resourceCulture);
            }
        }
        
        internal static string AboutNTFSMes {
            get {
                return ResourceManager.GetString("AboutNTFSMes", resourceCulture);
            }
        }
        
        internal static string BtnAccessLamp {
            get {
                return ResourceManager.GetString("BtnAccessLamp", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up again on every read, so a change to Culture between two reads switches the
        /// text returned.
        /// </summary>
        internal static string BtnCancel {
            get {
                return ResourceManager.GetString("BtnCancel", resourceCulture);
            }
        }
        
        internal static string BtnClose {
            get {
                return ResourceManager.GetString("BtnClose", resourceCulture);
            }
        }
        
        internal static string BtnConfirm {
            get {
                return ResourceManager.GetString("BtnConfirm", resourceCulture);
            }
        }
        
        internal static string BtnFileSys {
            get {
                return ResourceManager.GetString("BtnFileSys", resourceCulture);
            }
        }
        
        internal static string BtnFormat {
            get {
                return ResourceManager.GetString("BtnFormat", resourceCulture);
            }
        }
        
        internal static string BtnReSearch {
            get {
                return ResourceManager.GetString("BtnReSearch", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Cap and Mes keys are separate entries; each is resolved on its own, so one can exist
        /// for a culture while the other falls back to the neutral text.
        /// </summary>
        internal static string CheckAccessLampCap {
            get {
                return ResourceManager.GetString("CheckAccessLampCap", resourceCulture);
            }
        }
        
        internal static string CheckAccessLampMes {
            get {
                return ResourceManager.GetString("CheckAccessLampMes", resourceCulture);
            }
        }
        
        internal static string CompleteFormatComMes {
            get {
                return ResourceManager.GetString("CompleteFormatComMes", resourceCulture);
            }
        }
        
        /// <summary>
        /// A culture without its own entry for this key gets the neutral resource's text rather
        /// than null. Null is returned only when no level has the key.
        /// </summary>
        internal static string CompleteMes {
            get {
                return ResourceManager.GetString("CompleteMes", resourceCulture);
            }
        }
        
        internal static string ConfirmCap {
            get {
                return ResourceManager.GetString("ConfirmCap", resourceCulture);
            }
        }
        
        internal static string ConfirmFormatMes {
            get {
                return ResourceManager.GetString("ConfirmFormatMes", resourceCulture);
            }
        }
        
        internal static string ConfirmMes {
            get {
                return ResourceManager.GetString("ConfirmMes", resourceCulture);
            }
        }
        
        internal static string DriveCap {
            get {
                return ResourceManager.GetString("DriveCap", resourceCulture);
            }
        }
        
        internal static string DriveNotUseableMes {
            get {
                return ResourceManager.GetString("DriveNotUseableMes", resourceCulture);
            }
        }
        
        internal static string DSizeCap {
            get {
                return ResourceManager.GetString("DSizeCap", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key "DuslBootMes" is used exactly as written. Renaming only the property or only the
        /// .resx entry breaks the match, and the property then returns null.
        /// </summary>
        internal static string DuslBootMes {
            get {
                return ResourceManager.GetString("DuslBootMes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every string here, the text is returned as stored; any placeholders in it are
        /// filled in by whoever formats the string, not by this property.
        /// </summary>
        internal static string ErrCreatePartitionFailer {
            get {
                return ResourceManager.GetString("ErrCreatePartitionFailer", resourceCulture);
            }
        }
        
        internal static string ErrDeviceCantLock {
            get {
                return ResourceManager.GetString("ErrDeviceCantLock", resourceCulture);
            }
        }
        
        internal static string ErrDeviceNotFound {
            get {
                return ResourceManager.GetString("ErrDeviceNotFound", resourceCulture);
            }
        }
        
        internal static string ErrDeviceNotOpen {
            get {
                return ResourceManager.GetString("ErrDeviceNotOpen", resourceCulture);
            }
        }
        
        internal static string ErrDriveInUse {
            get {
                return ResourceManager.GetString("ErrDriveInUse", resourceCulture);
            }
        }
        
        internal static string ErrNTFSFormatFailer {
            get {
                return ResourceManager.GetString("ErrNTFSFormatFailer", resourceCulture);
            }
        }
        
        internal static string FailerMes {
            get {
                return ResourceManager.GetString("FailerMes", resourceCulture);
            }
        }
        
        internal static string FormatTypeCap {
            get {
                return ResourceManager.GetString("FormatTypeCap", resourceCulture);
            }
        }
        
        /// <summary>
        /// Resolved per culture like the others, so the value returned can differ with the UI
        /// language in effect at the time of the read.
        /// </summary>
        internal static string InitialVolumeName {
            get {
                return ResourceManager.GetString("InitialVolumeName", resourceCulture);
            }
        }
        
        internal static string LblAccessLamp {
            get {
                return ResourceManager.GetString("LblAccessLamp", resourceCulture);
            }
        }
        
        internal static string LblAppName {
            get {
                return ResourceManager.GetString("LblAppName", resourceCulture);
            }
        }
        
        internal static string LblDriveInfo {
            get {
                return ResourceManager.GetString("LblDriveInfo", resourceCulture);
            }
        }
        
        internal static string LblDriveInfoDrive {
            get {
                return ResourceManager.GetString("LblDriveInfoDrive", resourceCulture);
            }
        }
        
        internal static string LblDriveInfoDSize {
            get {
                return ResourceManager.GetString("LblDriveInfoDSize", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the other properties, this only fetches text; nothing in this class checks or
        /// enforces any size rule.
        /// </summary>
        internal static string Limit2TBOverMes {
            get {
                return ResourceManager.GetString("Limit2TBOverMes", resourceCulture);
            }
        }
        
        internal static string ManufacturerCap {
            get {
                return ResourceManager.GetString("ManufacturerCap", resourceCulture);
            }
        }
        
        internal static string ProductCap {
            get {
                return ResourceManager.GetString("ProductCap", resourceCulture);
            }
        }
        
        internal static string ReCheckMes {
            get {
                return ResourceManager.GetString("ReCheckMes", resourceCulture);
            }
        }
        
        internal static string RetryMes {
            get {
                return ResourceManager.GetString("RetryMes", resourceCulture);
            }
        }
        
        internal static string SelectDriveMes {
            get {
                return ResourceManager.GetString("SelectDriveMes", resourceCulture);
            }
        }
        
        /// <summary>
        /// These SelectFormatType keys are three independent entries and are looked up one at a
        /// time, each with its own culture fallback.
        /// </summary>
        internal static string SelectFormatTypeFat32Mes {
            get {
                return ResourceManager.GetString("SelectFormatTypeFat32Mes", resourceCulture);
            }
        }
        
        internal static string SelectFormatTypeMes {
            get {
                return ResourceManager.GetString("SelectFormatTypeMes", resourceCulture);
            }
        }
        
        /// <summary>
        /// As for every property in this class, a missing key yields null rather than an exception,
        /// so callers that display the text directly may show nothing.
        /// </summary>
        internal static string SelectFormatTypeNTFSMes {
            get {
                return ResourceManager.GetString("SelectFormatTypeNTFSMes", resourceCulture);
            }
        }
    }
}
