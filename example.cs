#:project src/Utilities.csproj
using Common.Utilities.Entities;
using Utilities;

// Usage: dotnet run example.cs USERID ACTION
var user = new UserLoginDO { UserID = args[0], LoginDate = DateTime.Now };
Logging.LoginUserInfo(user.UserID, args[1]);
Console.Write(File.ReadAllText(Directory.GetFiles(".", "*UserAction.log")[0]));
