/*
 * Example calling program: App.config routes TblUser to the BLWS web service. It adds, updates,
 * reads and deletes TblUser rows through Proxy, queries through WSCommon and Proxy.GetRow, and
 * uploads a file with WSUpFile, printing each result. Start the stand-ins first (bash stubs/start).
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using Ety;
using IxvoTor.BRL;

namespace Example
{
    class Program
    {
        static TblUser User(int id, string name)
        {
            TblUser user = new TblUser();
            user.UserID = id;
            user.UserName = name;
            return user;
        }

        static void Main(string[] args)
        {
            Proxy proxy = new Proxy();
            Console.WriteLine("AddEntity: " + proxy.AddEntity(User(1, "Zhang San")));
            Console.WriteLine("AddEntity(list): " + proxy.AddEntity(new ArrayList { User(2, "Li Si"), User(3, "Wang Wu") }));
            Console.WriteLine("UpdateEntity: " + proxy.UpdateEntity(User(1, "Zhang Wei")));
            TblUser read = (TblUser)proxy.GetEntity(User(1, null));
            Console.WriteLine("GetEntity: " + read.UserID + " " + read.UserName);
            Console.WriteLine("DelEntity: " + proxy.DelEntity(User(3, null)));

            DataSet ds = new WSCommon().GetDataSet("SELECT UserID, UserName FROM TblUser ORDER BY UserID");
            Console.WriteLine("WSCommon.GetDataSet:");
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                Console.WriteLine("  " + row["UserID"] + " " + row["UserName"]);
            }
            Console.WriteLine("Proxy.GetRow: " + proxy.GetRow("SELECT COUNT(*) FROM TblUser"));

            IxvoTor.WSUpFile.WSUpFile upload = new IxvoTor.WSUpFile.WSUpFile();
            upload.Url = "http://localhost:8080/wsaqjd/WSUpFile.asmx";
            byte[] bytes = Encoding.UTF8.GetBytes("uploaded by the example\n");
            Console.WriteLine("upFile: " + upload.upFile(bytes, "example.txt", "UpFilePath"));
        }
    }
}
