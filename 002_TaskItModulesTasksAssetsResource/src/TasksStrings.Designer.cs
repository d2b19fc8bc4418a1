namespace TaskIt.Modules.Tasks.Assets.Resources {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    public class TasksStrings {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal TasksStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TaskIt.Modules.Tasks.Assets.Resources.TasksStrings", typeof(TasksStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string ColumnHeader_Category {
            get {
                return ResourceManager.GetString("ColumnHeader_Category", resourceCulture);
            }
        }
        
        public static string ColumnHeader_Contact {
            get {
                return ResourceManager.GetString("ColumnHeader_Contact", resourceCulture);
            }
        }
        
        public static string ColumnHeader_Context {
            get {
                return ResourceManager.GetString("ColumnHeader_Context", resourceCulture);
            }
        }
        
        public static string ColumnHeader_Due {
            get {
                return ResourceManager.GetString("ColumnHeader_Due", resourceCulture);
            }
        }
        
        public static string ColumnHeader_Name {
            get {
                return ResourceManager.GetString("ColumnHeader_Name", resourceCulture);
            }
        }
        
        public static string ColumnHeader_Priority {
            get {
                return ResourceManager.GetString("ColumnHeader_Priority", resourceCulture);
            }
        }
        
        public static string ColumnHeader_Project {
            get {
                return ResourceManager.GetString("ColumnHeader_Project", resourceCulture);
            }
        }
        
        public static string Command_MoveTo {
            get {
                return ResourceManager.GetString("Command_MoveTo", resourceCulture);
            }
        }
        
        public static string Command_MoveToActions {
            get {
                return ResourceManager.GetString("Command_MoveToActions", resourceCulture);
            }
        }
        
        public static string Command_MoveToInbox {
            get {
                return ResourceManager.GetString("Command_MoveToInbox", resourceCulture);
            }
        }
        
        public static string Command_MoveToReference {
            get {
                return ResourceManager.GetString("Command_MoveToReference", resourceCulture);
            }
        }
        
        public static string Command_MoveToSomeday {
            get {
                return ResourceManager.GetString("Command_MoveToSomeday", resourceCulture);
            }
        }
        
        public static string Command_MoveToTicklers {
            get {
                return ResourceManager.GetString("Command_MoveToTicklers", resourceCulture);
            }
        }
        
        public static string Command_MoveToWaiting {
            get {
                return ResourceManager.GetString("Command_MoveToWaiting", resourceCulture);
            }
        }
        
        public static string Command_SendTo {
            get {
                return ResourceManager.GetString("Command_SendTo", resourceCulture);
            }
        }
        
        public static string Command_SendToFacebook {
            get {
                return ResourceManager.GetString("Command_SendToFacebook", resourceCulture);
            }
        }
        
        public static string Command_SendToTwitter {
            get {
                return ResourceManager.GetString("Command_SendToTwitter", resourceCulture);
            }
        }
        
        public static string FormLabel_Contact {
            get {
                return ResourceManager.GetString("FormLabel_Contact", resourceCulture);
            }
        }
        
        public static string FormLabel_Context {
            get {
                return ResourceManager.GetString("FormLabel_Context", resourceCulture);
            }
        }
        
        public static string FormLabel_Priority {
            get {
                return ResourceManager.GetString("FormLabel_Priority", resourceCulture);
            }
        }
        
        public static string FormLabel_Project {
            get {
                return ResourceManager.GetString("FormLabel_Project", resourceCulture);
            }
        }
        
        public static string Message_SaveBeforeAddingNotes {
            get {
                return ResourceManager.GetString("Message_SaveBeforeAddingNotes", resourceCulture);
            }
        }
        
        public static string Node_AllCategories {
            get {
                return ResourceManager.GetString("Node_AllCategories", resourceCulture);
            }
        }
        
        public static string Node_Contacts {
            get {
                return ResourceManager.GetString("Node_Contacts", resourceCulture);
            }
        }
        
        public static string Node_Contexts {
            get {
                return ResourceManager.GetString("Node_Contexts", resourceCulture);
            }
        }
        
        public static string Node_Projects {
            get {
                return ResourceManager.GetString("Node_Projects", resourceCulture);
            }
        }
        
        public static string Node_TaskCategories {
            get {
                return ResourceManager.GetString("Node_TaskCategories", resourceCulture);
            }
        }
        
        public static string Title_TweetMessage {
            get {
                return ResourceManager.GetString("Title_TweetMessage", resourceCulture);
            }
        }
        
        public static string Value_TaskStatusComplete {
            get {
                return ResourceManager.GetString("Value_TaskStatusComplete", resourceCulture);
            }
        }
        
        public static string Value_TaskStatusIncomplete {
            get {
                return ResourceManager.GetString("Value_TaskStatusIncomplete", resourceCulture);
            }
        }
    }
}
