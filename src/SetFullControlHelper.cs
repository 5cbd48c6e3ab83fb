using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace _evriVel
{
  public class SetFullControlHelper
  {
    public static Boolean SetPermissions(String dir)
    {
      try
      {
        dir = dir.Replace("\"", "");

        //get directory access control
        DirectoryInfo direcotryInfo = new DirectoryInfo(dir);
        DirectorySecurity directorySecurity = direcotryInfo.GetAccessControl();
        //Everyone user
        SecurityIdentifier everyone = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
        
        //modifi access control
        Boolean modified;
        directorySecurity.ModifyAccessRule(AccessControlModification.Set, new FileSystemAccessRule(everyone, FileSystemRights.FullControl, AccessControlType.Allow), out modified);

        //Apply access control
        direcotryInfo.SetAccessControl(directorySecurity);
        
        return true;
      }
      catch (Exception exc)
      {
        Console.WriteLine(exc.ToString());
        return false;
      }
    }
  }
}
