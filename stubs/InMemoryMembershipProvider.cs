// Stand-in for the ASP.NET membership database (the SqlMembershipProvider a web host hands in as
// Membership.Provider): users kept in memory, with only the members BrineRia calls; the rest are not supported.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Security;

namespace BrineRia.Stubs
{
    public class InMemoryMembershipProvider : MembershipProvider
    {
        private readonly List<KeyValuePair<MembershipUser, string>> users = new List<KeyValuePair<MembershipUser, string>>();

        /// <summary>
        /// The password is kept as given and only the user name is checked for duplicates;
        /// SqlMembershipProvider also enforces its password rules and by default stores a hash.
        /// </summary>
        public override MembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer, bool isApproved, object providerUserKey, out MembershipCreateStatus status)
        {
            if (users.Any(u => u.Key.UserName == username))
            {
                status = MembershipCreateStatus.DuplicateUserName;
                return null;
            }
            var user = new MembershipUser(Name, username, providerUserKey ?? Guid.NewGuid(), email, passwordQuestion, null, isApproved, false, DateTime.Now, DateTime.Now, DateTime.Now, DateTime.Now, DateTime.MinValue);
            users.Add(new KeyValuePair<MembershipUser, string>(user, password));
            status = MembershipCreateStatus.Success;
            return user;
        }

        public override MembershipUser GetUser(object providerUserKey, bool userIsOnline)
        {
            return users.Select(u => u.Key).FirstOrDefault(u => u.ProviderUserKey.Equals(providerUserKey));
        }

        public override bool ValidateUser(string username, string password)
        {
            // Only compares the stored password of an approved user; it never counts failed
            // attempts or locks accounts out, unlike SqlMembershipProvider.
            return users.Any(u => u.Key.UserName == username && u.Key.IsApproved && u.Value == password);
        }

        /// <summary>
        /// Every member from here on throws, where SqlMembershipProvider returns its configured
        /// settings or works on the stored users.
        /// </summary>
        public override string ApplicationName { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public override bool EnablePasswordReset => throw new NotSupportedException();
        public override bool EnablePasswordRetrieval => throw new NotSupportedException();
        public override int MaxInvalidPasswordAttempts => throw new NotSupportedException();
        public override int MinRequiredNonAlphanumericCharacters => throw new NotSupportedException();
        public override int MinRequiredPasswordLength => throw new NotSupportedException();
        public override int PasswordAttemptWindow => throw new NotSupportedException();
        public override MembershipPasswordFormat PasswordFormat => throw new NotSupportedException();
        public override string PasswordStrengthRegularExpression => throw new NotSupportedException();
        public override bool RequiresQuestionAndAnswer => throw new NotSupportedException();
        public override bool RequiresUniqueEmail => throw new NotSupportedException();
        public override bool ChangePassword(string username, string oldPassword, string newPassword) => throw new NotSupportedException();
        public override bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer) => throw new NotSupportedException();
        public override bool DeleteUser(string username, bool deleteAllRelatedData) => throw new NotSupportedException();
        public override MembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords) => throw new NotSupportedException();
        public override MembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords) => throw new NotSupportedException();
        public override MembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords) => throw new NotSupportedException();
        public override int GetNumberOfUsersOnline() => throw new NotSupportedException();
        public override string GetPassword(string username, string answer) => throw new NotSupportedException();
        public override MembershipUser GetUser(string username, bool userIsOnline) => throw new NotSupportedException();
        public override string GetUserNameByEmail(string email) => throw new NotSupportedException();
        public override string ResetPassword(string username, string answer) => throw new NotSupportedException();
        public override bool UnlockUser(string userName) => throw new NotSupportedException();
        public override void UpdateUser(MembershipUser user) => throw new NotSupportedException();
    }
}
