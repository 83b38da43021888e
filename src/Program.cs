/*
 * Installs or removes a fixed set of four assemblies in the Global Assembly Cache through the
 * EnterpriseServices Publish helper, with one optional switch choosing the direction.
 */
using System;
using System.EnterpriseServices.Internal;

namespace GACTool
{
   class Program
   {
      static void Usage ()
      {
         Console.WriteLine ("This utility will install the current toolset .net assemblies to the GAC.");
         Console.WriteLine ("GACTool  to install the .net assemblies of the current toolset to the GAC");
         Console.WriteLine ("GACTool -r to remove the current toolset assemblies from the GAC.");
      }

      static void Main (string [] a_Args)
      {
         // More than one argument prints usage and exits without touching the GAC.
         if (a_Args.Length > 1)
         {
            Usage ();
            return;
         }

         // Only "-r" or "-R" selects removal; no argument or any other single argument, such as
         // "-x", installs.
         bool l_Remove = a_Args.Length == 1 && (a_Args [0] == "-r" || a_Args [0] == "-R") ;

         Publish l_Publish = new Publish ();

         if (! l_Remove)
         {
            l_Publish.GacInstall ("Connect.Interop.dll");
            l_Publish.GacInstall ("Btil.Interop.dll");
            l_Publish.GacInstall ("ConnectionMonitor.exe");
            l_Publish.GacInstall("TargetManagement.Core.dll");
         }
         else
         {
            // Removes the same four names that install adds.
            l_Publish.GacRemove ("Connect.Interop.dll");
            l_Publish.GacRemove ("Btil.Interop.dll");
            l_Publish.GacRemove ("ConnectionMonitor.exe");
            l_Publish.GacRemove("TargetManagement.Core.dll");
         }
      }
   }
}
