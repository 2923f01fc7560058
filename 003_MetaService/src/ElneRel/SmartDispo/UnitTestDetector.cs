/*
 * Reports whether an MSTest or NUnit framework assembly is loaded, so CallDispatcherDelegate can
 * skip the WPF Dispatcher under tests.
 */
using System;

namespace ElneRel.SmartDispo
{
	public static class UnitTestDetector
	{
        private static bool _runningFromUnitTest = false;

        /// <summary>
        /// Runs once at type initialization; assemblies loaded afterwards are not seen.
        /// </summary>
        static UnitTestDetector()
        {
			foreach(System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				if (assembly.FullName.ToLowerInvariant().StartsWith("microsoft.visualstudio.testplatform.mstest") 
					|| assembly.FullName.ToLowerInvariant().StartsWith("nunit.framework"))
				{
					_runningFromUnitTest = true;
					return;
				}
			}
        }

        public static bool IsRunningFromUnitTest
        {
            get
            {
                return _runningFromUnitTest;
            }
        }
    }
}
