// Stand-in for System.EnterpriseServices.Internal.Publish, which Mono leaves unimplemented:
// it does the work through Mono's own gacutil.
using System.Diagnostics;
using System.Reflection;

namespace System.EnterpriseServices.Internal
{
   public class Publish
   {
      public void GacInstall (string a_Path)
      {
         Gacutil ("-i \"" + a_Path + "\"");
      }

      public void GacRemove (string a_Path)
      {
         Gacutil ("-u \"" + AssemblyName.GetAssemblyName (a_Path).FullName + "\"");
      }

      static void Gacutil (string a_Arguments)
      {
         Process.Start ("gacutil", a_Arguments).WaitForExit ();
      }
   }
}
