// Stand-in for System.Runtime.InteropServices.Marshal.ReleaseComObject, compiled as source into
// the programs that release the Word stand-in's objects (see Microsoft.Office.Interop.Word.csproj).
// Mono's Marshal.ReleaseComObject throws ArgumentException for any object that is not a COM
// object, and no COM object exists on this machine: the stand-ins are plain objects. A type in
// the compilation's own source wins over mscorlib's (warning CS0436), so the calls come here.
// The code uses no other member of Marshal.
namespace System.Runtime.InteropServices
{
    internal static class Marshal
    {
        /// <summary>Releases a stand-in object: it holds no COM reference, so none is left (0).</summary>
        public static int ReleaseComObject(object o)
        {
            if (o == null)
            {
                throw new ArgumentNullException("o");
            }
            return 0;
        }
    }
}
