namespace WPAutoPoster.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Blog_URL
        {
            get { return ((string)(this["Blog_URL"])); }
            set { this["Blog_URL"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Blog_User
        {
            get { return ((string)(this["Blog_User"])); }
            set { this["Blog_User"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Blog_Password
        {
            get { return ((string)(this["Blog_Password"])); }
            set { this["Blog_Password"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Category_Article
        {
            get { return ((string)(this["Category_Article"])); }
            set { this["Category_Article"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Category_Yahoo
        {
            get { return ((string)(this["Category_Yahoo"])); }
            set { this["Category_Yahoo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public string Blog_Days
        {
            get { return ((string)(this["Blog_Days"])); }
            set { this["Blog_Days"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public string Blog_Posts
        {
            get { return ((string)(this["Blog_Posts"])); }
            set { this["Blog_Posts"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AddVideo
        {
            get { return ((bool)(this["AddVideo"])); }
            set { this["AddVideo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AddAuthority
        {
            get { return ((bool)(this["AddAuthority"])); }
            set { this["AddAuthority"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AddAdvert
        {
            get { return ((bool)(this["AddAdvert"])); }
            set { this["AddAdvert"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EzineOnly
        {
            get { return ((bool)(this["EzineOnly"])); }
            set { this["EzineOnly"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseGoogle
        {
            get { return ((bool)(this["UseGoogle"])); }
            set { this["UseGoogle"] = value; }
        }
    }
}
