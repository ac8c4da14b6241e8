// Settings of ARCHIVE_SYS, written in the form the Visual Studio settings designer gives: the database
// connection (application-scoped, pointing at the local MariaDB that db/start.sh starts) and the
// session values that the sign-in fills and the screens read (user-scoped).
namespace ARCHIVE_SYS.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// One shared instance, made with ApplicationSettingsBase.Synchronized so the settings
        /// object is wrapped for synchronized access; every screen reaches it through Default.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        /// Returns the same instance on each call, so a value the sign-in assigns is the value
        /// later screens read in the same process.
        /// </summary>
        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Application-scoped values have only a getter and cannot be assigned at run time; they
        /// come from the application configuration or, when it has no entry, from the default in
        /// the attribute.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("sql")]
        public string Mode
        {
            get { return ((string)(this["Mode"])); }
        }

        /// <summary>
        /// Server, Database, ID and Password are the values
        /// OracleConnectionFactory.CreateConnection copies into its connection string builder; with
        /// these defaults it reaches database archive_sys on 127.0.0.1.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string Server
        {
            get { return ((string)(this["Server"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("archive_sys")]
        public string Database
        {
            get { return ((string)(this["Database"])); }
        }

        /// <summary>
        /// This is the database login, not the signed-in user of the program; that one is held in
        /// user_id.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("archive")]
        public string ID
        {
            get { return ((string)(this["ID"])); }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("archive")]
        public string Password
        {
            get { return ((string)(this["Password"])); }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string user_id
        {
            get { return ((string)(this["user_id"])); }
            set { this["user_id"] = value; }
        }

        /// <summary>
        /// user_name starts as an empty string, not null, so callers can concatenate or compare it
        /// without a null check.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string user_name
        {
            get { return ((string)(this["user_name"])); }
            set { this["user_name"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string active_user_name
        {
            get { return ((string)(this["active_user_name"])); }
            set { this["active_user_name"] = value; }
        }

        /// <summary>
        /// An int, so the getter unboxes and the stored value must be an int; the "0" in the
        /// attribute is converted to int by the settings system. Review_files writes it as
        /// SBranchID of each review movement.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int branch_id
        {
            get { return ((int)(this["branch_id"])); }
            set { this["branch_id"] = value; }
        }

        /// <summary>
        /// Unlike branch_id this is a string, though its default is also "0", so comparing the two
        /// needs a conversion.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public string branch_code
        {
            get { return ((string)(this["branch_code"])); }
            set { this["branch_code"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string branch_name
        {
            get { return ((string)(this["branch_name"])); }
            set { this["branch_name"] = value; }
        }

        /// <summary>
        /// comp_name and company_name are separate keys with separate storage; assigning one leaves
        /// the other as it was.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string comp_name
        {
            get { return ((string)(this["comp_name"])); }
            set { this["comp_name"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string company_name
        {
            get { return ((string)(this["company_name"])); }
            set { this["company_name"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string archive_type
        {
            get { return ((string)(this["archive_type"])); }
            set { this["archive_type"] = value; }
        }

        /// <summary>
        /// Starts empty like the other text values and is only changed through its setter.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string license_key
        {
            get { return ((string)(this["license_key"])); }
            set { this["license_key"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string namepox
        {
            get { return ((string)(this["namepox"])); }
            set { this["namepox"] = value; }
        }

        /// <summary>
        /// An int with default 0, read by unboxing in the same way as branch_id.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int parent
        {
            get { return ((int)(this["parent"])); }
            set { this["parent"] = value; }
        }
    }
}
