/*
 * Checks that LoginUserInfo appends tab-separated, dated entries to one file in the current
 * directory, and that UserLoginDO round-trips through DataContractSerializer.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using Common.Utilities.Entities;
using Utilities;
using Xunit;

public class Tests
{
    [Fact]
    public void LoginUserInfoAppendsDatedEntries()
    {
        var dir = Directory.CreateTempSubdirectory().FullName;
        // A fresh temporary working directory makes the log file the only file there, as
        // Assert.Single requires.
        Directory.SetCurrentDirectory(dir);
        Logging.LoginUserInfo("u1", "login");
        Logging.LoginUserInfo("u2", "logout");
        var date = DateTime.Now.ToShortDateString();
        var nl = Environment.NewLine;
        // Each entry opens with a bare "\n" but ends with the platform newline.
        Assert.Equal($"\n{date}\tu1\tlogin{nl}\n{date}\tu2\tlogout{nl}", File.ReadAllText(Assert.Single(Directory.GetFiles(dir))));
    }

    [Fact]
    public void UserLoginDOSerializesEveryField()
    {
        var user = new UserLoginDO { Application = "app", IsExternal = true, Name = "n", UserID = "u", SubModule = "s", LoginDate = new DateTime(2026, 1, 2) };
        var serializer = new DataContractSerializer(typeof(UserLoginDO));
        var stream = new MemoryStream();
        serializer.WriteObject(stream, user);
        Assert.Contains("<application>app</application>", Encoding.UTF8.GetString(stream.ToArray()));
        // WriteObject leaves the stream at its end, so it must be rewound before reading.
        stream.Position = 0;
        Assert.Equivalent(user, serializer.ReadObject(stream), strict: true);
    }
}
