namespace MvxStandardTemplate.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class AppResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AppResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MvxStandardTemplate.Resources.AppResources", typeof(AppResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }


        internal static string AppName {
            get {
                return ResourceManager.GetString("AppName", resourceCulture);
            }
        }
        

        internal static string CollectionVideo {
            get {
                return ResourceManager.GetString("CollectionVideo", resourceCulture);
            }
        }
        

        internal static string CustomerCode {
            get {
                return ResourceManager.GetString("CustomerCode", resourceCulture);
            }
        }
        

        internal static string DifferentPasswordError {
            get {
                return ResourceManager.GetString("DifferentPasswordError", resourceCulture);
            }
        }
        

        internal static string EmailError {
            get {
                return ResourceManager.GetString("EmailError", resourceCulture);
            }
        }
        

        internal static string EnterEmail {
            get {
                return ResourceManager.GetString("EnterEmail", resourceCulture);
            }
        }
        

        internal static string FinishedReading {
            get {
                return ResourceManager.GetString("FinishedReading", resourceCulture);
            }
        }
        

        internal static string IntroEnableSubTitle {
            get {
                return ResourceManager.GetString("IntroEnableSubTitle", resourceCulture);
            }
        }
        

        internal static string IntroEnableTitle {
            get {
                return ResourceManager.GetString("IntroEnableTitle", resourceCulture);
            }
        }
        

        internal static string IntroFotter {
            get {
                return ResourceManager.GetString("IntroFotter", resourceCulture);
            }
        }
        

        internal static string IntroLearnTitle {
            get {
                return ResourceManager.GetString("IntroLearnTitle", resourceCulture);
            }
        }
        

        internal static string IntroNewsSubTitle {
            get {
                return ResourceManager.GetString("IntroNewsSubTitle", resourceCulture);
            }
        }
        

        internal static string IntroNewsTitle {
            get {
                return ResourceManager.GetString("IntroNewsTitle", resourceCulture);
            }
        }
        

        internal static string IntroOpen {
            get {
                return ResourceManager.GetString("IntroOpen", resourceCulture);
            }
        }
        

        internal static string IntroVideoSubTitle {
            get {
                return ResourceManager.GetString("IntroVideoSubTitle", resourceCulture);
            }
        }
        

        internal static string IntroVideoTitle {
            get {
                return ResourceManager.GetString("IntroVideoTitle", resourceCulture);
            }
        }
        

        internal static string LiveEnd {
            get {
                return ResourceManager.GetString("LiveEnd", resourceCulture);
            }
        }
        

        internal static string LiveListEnded {
            get {
                return ResourceManager.GetString("LiveListEnded", resourceCulture);
            }
        }
        

        internal static string LiveListLiving {
            get {
                return ResourceManager.GetString("LiveListLiving", resourceCulture);
            }
        }
        

        internal static string LiveListNotStart {
            get {
                return ResourceManager.GetString("LiveListNotStart", resourceCulture);
            }
        }
        

        internal static string LiveStart {
            get {
                return ResourceManager.GetString("LiveStart", resourceCulture);
            }
        }
        

        internal static string LoadAllData {
            get {
                return ResourceManager.GetString("LoadAllData", resourceCulture);
            }
        }
        

        internal static string Login {
            get {
                return ResourceManager.GetString("Login", resourceCulture);
            }
        }
        

        internal static string LoginEmail {
            get {
                return ResourceManager.GetString("LoginEmail", resourceCulture);
            }
        }
        

        internal static string LoginForgot {
            get {
                return ResourceManager.GetString("LoginForgot", resourceCulture);
            }
        }
        

        internal static string LoginPwd {
            get {
                return ResourceManager.GetString("LoginPwd", resourceCulture);
            }
        }
        

        internal static string LoginRegister {
            get {
                return ResourceManager.GetString("LoginRegister", resourceCulture);
            }
        }
        

        internal static string MainListSearch {
            get {
                return ResourceManager.GetString("MainListSearch", resourceCulture);
            }
        }
        

        internal static string MainListTab {
            get {
                return ResourceManager.GetString("MainListTab", resourceCulture);
            }
        }
        

        internal static string MainLiveTab {
            get {
                return ResourceManager.GetString("MainLiveTab", resourceCulture);
            }
        }
        

        internal static string MainMineTab {
            get {
                return ResourceManager.GetString("MainMineTab", resourceCulture);
            }
        }
        

        internal static string MainMoreTab {
            get {
                return ResourceManager.GetString("MainMoreTab", resourceCulture);
            }
        }
        

        internal static string MainNewsTab {
            get {
                return ResourceManager.GetString("MainNewsTab", resourceCulture);
            }
        }
        

        internal static string MainVideoTab {
            get {
                return ResourceManager.GetString("MainVideoTab", resourceCulture);
            }
        }
        

        internal static string NetworkError {
            get {
                return ResourceManager.GetString("NetworkError", resourceCulture);
            }
        }
        

        internal static string NextStep {
            get {
                return ResourceManager.GetString("NextStep", resourceCulture);
            }
        }
        

        internal static string NullError {
            get {
                return ResourceManager.GetString("NullError", resourceCulture);
            }
        }
        

        internal static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        

        internal static string PasswordError {
            get {
                return ResourceManager.GetString("PasswordError", resourceCulture);
            }
        }
        

        internal static string PhoneError {
            get {
                return ResourceManager.GetString("PhoneError", resourceCulture);
            }
        }
        

        internal static string Register {
            get {
                return ResourceManager.GetString("Register", resourceCulture);
            }
        }
        

        internal static string RegisterCode {
            get {
                return ResourceManager.GetString("RegisterCode", resourceCulture);
            }
        }
        

        internal static string RegisterConfirm {
            get {
                return ResourceManager.GetString("RegisterConfirm", resourceCulture);
            }
        }
        

        internal static string RegisterConflictError {
            get {
                return ResourceManager.GetString("RegisterConflictError", resourceCulture);
            }
        }
        

        internal static string RegisterPass {
            get {
                return ResourceManager.GetString("RegisterPass", resourceCulture);
            }
        }
        

        internal static string RegisterPhone {
            get {
                return ResourceManager.GetString("RegisterPhone", resourceCulture);
            }
        }
        

        internal static string RegisterSendCode {
            get {
                return ResourceManager.GetString("RegisterSendCode", resourceCulture);
            }
        }
        

        internal static string RegisterTitle {
            get {
                return ResourceManager.GetString("RegisterTitle", resourceCulture);
            }
        }
        

        internal static string ServerError {
            get {
                return ResourceManager.GetString("ServerError", resourceCulture);
            }
        }
        

        internal static string TodayEvents {
            get {
                return ResourceManager.GetString("TodayEvents", resourceCulture);
            }
        }
        

        internal static string VideoSectionTitle {
            get {
                return ResourceManager.GetString("VideoSectionTitle", resourceCulture);
            }
        }
        

        internal static string ViewHistory {
            get {
                return ResourceManager.GetString("ViewHistory", resourceCulture);
            }
        }
    }
}
