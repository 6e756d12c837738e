/*
 * Looks up a login record by name, password and type in a MySQL database and returns its id. A
 * match yields the first row's id as a string; no match or any exception yields id "0", and an
 * exception also fills ErrorMessage.
 */
using System;
using System.Configuration;
using System.Data;
using NoticeModel.RequestEntity;
using NoticeModel.ResponseEntiy;
using wowotuan.MobileServer.MySql;
using MySql.Data.MySqlClient;

namespace NoticeAccess.BizAccess
{
    public class DataConfigManager
    {
        /// <summary>
        /// Read once when the class is first used; a missing app setting leaves it null.
        /// </summary>
        private static readonly string ConnStr = ConfigurationManager.AppSettings["sh:wowostore_r"];

        public ResponseUserEntity QueryUserInfo(RequestUserParams requestParams)
        {
            ResponseUserEntity resultEntity = new ResponseUserEntity();

            try
            {
               // The values are bound as parameters rather than spliced into the SQL, and "limit
               // 1" returns at most one row.
               string query = "select id from bee_login_info where login_name=@login_name and passwd=@passwd and type=@type limit 1";

                 MySqlParameter[] parameters = new MySqlParameter[3]
                {
       
                  new MySqlParameter("@login_name",requestParams.UserName),
                  new MySqlParameter("@passwd",requestParams.UserPass),
                  new MySqlParameter("@type",requestParams.UserTypeId),

                };

                // Only the first result table is read.
                DataTable dt = MySqlExecutor.ExecuteDataSet(ConnStr, System.Data.CommandType.Text, query, parameters).Tables[0];


               if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow row = dt.Rows[0];

                   resultEntity.id = row["id"].ToString();
                }
                else
                {
                    // "0" means no matching login.
                    resultEntity.id = "0";
                }

                return resultEntity;
            }
            catch (Exception ex)
            {
                // The error path builds a fresh entity, so only the message and the "0" id are
                // returned.
                ResponseUserEntity responseEntity = new ResponseUserEntity();

                responseEntity.ErrorMessage = ex.Message;
                responseEntity.id = "0";

                return responseEntity;
            }
        }


    }
}
