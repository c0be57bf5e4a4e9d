/*
 * The jobs of Proxy, WSCommon and AppProx as a calling program uses them. `dotnet test` runs them
 * on the DB route (App.config); `dotnet test -c WBS` runs them on the WBS route (App.WBS.config)
 * against the stand-in services that stubs/start serves, and adds the BLWS and WSUpFile client
 * tests.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Threading;
using Ety;
using IxvoTor.AppConfig;
using IxvoTor.BLWS;
using IxvoTor.BRL;
using IxvoTor.WSUpFile;
using Xunit;

namespace IxvoTor.Tests
{
    public class ProxyTests
    {
        private readonly Proxy proxy = new Proxy();

        private static TblUser User(int id, string name)
        {
            TblUser user = new TblUser();
            user.UserID = id;
            user.UserName = name;
            return user;
        }

        [Fact]
        public void RouteLookup()
        {
#if WBS
            // TblUser has no keys of its own: DEFAULTPORX and DEFAULTURL apply; only the mode is upper-cased.
            AppProx prox = new AppProx(typeof(TblUser));
            Assert.Equal("WBS", prox.proxyType());
            Assert.Equal("http://localhost:8080/wsaqjd/blws.asmx", prox.proxyURL());
#else
            // TblUserPORX "db" is upper-cased, and DB needs no address.
            Assert.Equal("DB", new AppProx(typeof(TblUser)).proxyType());
            Assert.Equal("", new AppProx(typeof(TblUser)).proxyURL());
            // No key of its own and no DEFAULTPORX: DB.
            Assert.Equal("DB", new AppProx(typeof(EtyBase)).proxyType());
#endif
        }

        [Fact]
        public void EntityIsAddedReadUpdatedAndDeleted()
        {
            Assert.True(proxy.AddEntity(User(1, "alice")));
            Assert.Equal("alice", ((TblUser)proxy.GetEntity(User(1, null))).UserName);
            Assert.True(proxy.UpdateEntity(User(1, "alicia")));
            Assert.Equal("alicia", proxy.GetEntityDT(User(1, null)).Tables["TblUser"].Rows[0]["UserName"]);
            Assert.True(proxy.DelEntity(User(1, null)));
            Assert.Null(proxy.GetEntity(User(1, null)));
            Assert.False(proxy.DelEntity(User(1, null)));
        }

        [Fact]
        public void ListsAreWrittenAndQueriedBySql()
        {
            string count = "SELECT COUNT(*) FROM TblUser WHERE UserID IN (11, 12) AND UserName IN ('c', 'd')";
            string names = "SELECT UserName FROM TblUser WHERE UserID IN (11, 12) ORDER BY UserID";
            Assert.True(proxy.AddEntity(new ArrayList { User(11, "a"), User(12, "b") }));
            Assert.True(proxy.UpdateEntity(new ArrayList { User(11, "c"), User(12, "d") }));
            Assert.Equal(2L, proxy.GetRow(count));
            Assert.Equal("d", proxy.GetEntityDT(names).Tables[0].Rows[1]["UserName"]);
            WSCommon common = new WSCommon();
            Assert.Equal(2L, common.GetRow(count));
            Assert.Equal("c", common.GetDataSet(names).Tables[0].Rows[0]["UserName"]);
            Assert.True(proxy.DelEntity(new ArrayList { User(11, null), User(12, null) }));
            Assert.Equal(0L, common.GetRow("SELECT COUNT(*) FROM TblUser WHERE UserID IN (11, 12)"));
        }

        [Fact]
        public void ListRollsBackWhenOneEntityMatchesNoRow()
        {
            Assert.True(proxy.AddEntity(User(21, "kept")));
            Assert.False(proxy.UpdateEntity(new ArrayList { User(21, "changed"), User(22, "missing") }));
            Assert.False(proxy.DelEntity(new ArrayList { User(21, null), User(22, null) }));
            Assert.Equal("kept", ((TblUser)proxy.GetEntity(User(21, null))).UserName);
            Assert.True(proxy.DelEntity(User(21, null)));
        }
#if WBS

        [Fact]
        public void ClientCallsAsynchronously()
        {
            BLWS.BLWS client = new BLWS.BLWS();
            client.Url = new AppProx(typeof(TblUser)).proxyURL();
            AddEntityCompletedEventArgs added = null;
            ManualResetEvent done = new ManualResetEvent(false);
            client.AddEntityCompleted += delegate(object sender, AddEntityCompletedEventArgs e)
            {
                added = e;
                done.Set();
            };
            client.AddEntityAsync(User(31, "async"));
            Assert.True(done.WaitOne(60000));
            Assert.True(added.Result);
            IAsyncResult row = client.BeginGetRow("SELECT UserName FROM TblUser WHERE UserID = 31", null, null);
            Assert.Equal("async", client.EndGetRow(row));
            Assert.True(client.DelEntity(User(31, null)));
        }

        [Fact]
        public void FileIsUploaded()
        {
            WSUpFile.WSUpFile client = new WSUpFile.WSUpFile();
            client.Url = "http://localhost:8080/wsaqjd/WSUpFile.asmx";
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/wsaqjd/App_Data");
            byte[] bytes = { 0, 1, 2, 254, 255 };
            Assert.True(client.upFile(bytes, "test.bin", "UpFilePath"));
            Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(folder, "test.bin")));

            upFileCompletedEventArgs uploaded = null;
            ManualResetEvent done = new ManualResetEvent(false);
            client.upFileCompleted += delegate(object sender, upFileCompletedEventArgs e)
            {
                uploaded = e;
                done.Set();
            };
            client.upFileAsync(new byte[] { 7 }, "async.bin", "UpFilePath");
            Assert.True(done.WaitOne(60000));
            Assert.True(uploaded.Result);
            Assert.Equal(new byte[] { 7 }, File.ReadAllBytes(Path.Combine(folder, "async.bin")));
        }
#endif
    }
}
