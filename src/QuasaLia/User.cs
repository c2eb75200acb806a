/*
 * Loads and saves user rows in the Users table of a SQLite database. GetModel reads one row by
 * UserId, and Update writes the three text fields back. Both calls go through Execute, which opens
 * a new connection each time and binds its values to the "?" placeholders in the order they are
 * passed.
 */
using System.Data;
using Mono.Data.Sqlite;

namespace QuasaLia.WAModel.Users
{
    /// <summary>用户</summary>
    public class User
    {
        public int UserId { get; set; }
        public string RealName { get; set; }
        public string AlipayAccountNumber { get; set; }
        public string IDNumber { get; set; }
    }
}

namespace QuasaLia.WADAL.Users
{
    /// <summary>数据访问类</summary>
    public class User
    {
        /// <summary>得到一个对象实体</summary>
        public WAModel.Users.User GetModel(int UserId)
        {
            // Columns are read by position 1 to 3, so this depends on the Users column order.
            // Returns null when no row matches.
            using (var reader = Execute("select * from Users where UserId=?", UserId))
                return reader.Read() ? new WAModel.Users.User { UserId = UserId, RealName = reader[1].ToString(), AlipayAccountNumber = reader[2].ToString(), IDNumber = reader[3].ToString() } : null;
        }

        /// <summary>更新一条数据</summary>
        public void Update(WAModel.Users.User model)
        {
            Execute("update Users set RealName=?,AlipayAccountNumber=?,IDNumber=? where UserId=?", model.RealName, model.AlipayAccountNumber, model.IDNumber, model.UserId).Close();
        }

        IDataReader Execute(string sql, params object[] values)
        {
            var cmd = new SqliteCommand(sql, new SqliteConnection("Data Source=|DataDirectory|WA.db"));
            foreach (var value in values)
                cmd.Parameters.AddWithValue(null, value);
            cmd.Connection.Open();
            // CloseConnection means closing the returned reader also closes its connection, so
            // callers must close or dispose it.
            return cmd.ExecuteReader(CommandBehavior.CloseConnection);
        }
    }
}
