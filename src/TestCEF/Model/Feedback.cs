/*
 * Feedback1 takes feedback text, a contact string and three picture strings, then returns without
 * using any of them or producing a result.
 */
using System.Net.NetworkInformation;

using System.Management;
using System.Management.Instrumentation;
using System.Management.Automation;

using Microsoft.Win32;

using System.Runtime.CompilerServices;

namespace TestCEF.Model
{
    class Feedback
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Feedback1(string strFeedback_content, string strFeedback_contact, string strPic1, string strPic2, string strPic3)
        {

           
        }

    }
}
