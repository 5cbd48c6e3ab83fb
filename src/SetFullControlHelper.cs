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
        DirectoryInfo directoryInfo = new DirectoryInfo(dir);
        DirectorySecurity directorySecurity = directoryInfo.GetAccessControl();
        //Everyone user
        SecurityIdentifier everyone = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
        
        //modify access control
        Boolean modified;
        directorySecurity.ModifyAccessRule(AccessControlModification.Set, new FileSystemAccessRule(everyone, FileSystemRights.FullControl, AccessControlType.Allow), out modified);

        //Apply access control
        directoryInfo.SetAccessControl(directorySecurity);
        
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
