namespace Peldevio.ApplicationFramework.Generated
{
    using Peldevio.ApplicationFramework.Tools.Security;

    /// <summary>
    /// The panel's users and their groups. Members of "Supervisors" or "Administrators" get supervisor rights
    /// (Tags.SystemTagCurrentUser_ValueChange); every other user is an operator.
    /// </summary>
    public class Security : Peldevio.ApplicationFramework.Tools.Security.SecurityManager
    {
        private SecurityGroup m_Administrators;
        private SecurityGroup m_Supervisors;
        private SecurityGroup m_Operators;

        public Security()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The groups are added before any user refers to them, and each user joins exactly one
        /// group. Rights follow the group names "Supervisors" and "Administrators", so renaming a
        /// group changes who gets supervisor rights.
        /// </summary>
        private void InitializeComponent()
        {
            this.m_Administrators = new SecurityGroup() { GroupName = "Administrators" };
            this.m_Supervisors = new SecurityGroup() { GroupName = "Supervisors" };
            this.m_Operators = new SecurityGroup() { GroupName = "Operators" };
            this.Groups.Add(this.m_Administrators);
            this.Groups.Add(this.m_Supervisors);
            this.Groups.Add(this.m_Operators);
            this.AddUser("Operator", "1111", this.m_Operators);
            this.AddUser("Supervisor", "2222", this.m_Supervisors);
            this.AddUser("Administrator", "3333", this.m_Administrators);
        }

        private void AddUser(string userName, string password, SecurityGroup group)
        {
            SecurityUser user = new SecurityUser() { Username = userName, Password = password };
            user.SecurityGroups.Add(group);
            this.Users.Add(user);
        }
    }
}
