/*
 * Seeds two MySQL login rows that share a name and password, then checks that
 * DataConfigManager.QueryUserInfo returns a different id for each user type.
 */
using System.Configuration;
using MySql.Data.MySqlClient;
using NoticeAccess.BizAccess;
using NoticeModel.RequestEntity;
using Xunit;

namespace NoticeAccess.Tests
{
    public class DataConfigManagerTests
    {
        private static string Query(int type)
        {
            return new DataConfigManager().QueryUserInfo(new RequestUserParams { UserName = "ann", UserPass = "pw", UserTypeId = type }).id;
        }

        [Fact]
        public void QueryUserInfoReturnsIdOfMatchingLogin()
        {
            // Replace into overwrites existing rows that have the same key, so reruns pass; the
            // last column repeats each row's id.
            MySqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["sh:wowostore_r"],
                "replace into bee_login_info values (@a, @n, @p, @a), (@b, @n, @p, @b)",
                new MySqlParameter("@a", 1), new MySqlParameter("@b", 2), new MySqlParameter("@n", "ann"), new MySqlParameter("@p", "pw"));

            Assert.Equal("1", Query(1));
            Assert.Equal("2", Query(2));
            // Nothing matches type 3, so the id comes back as "0".
            Assert.Equal("0", Query(3));
        }
    }
}
