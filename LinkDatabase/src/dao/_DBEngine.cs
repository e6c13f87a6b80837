/*
 * COM engine interface whose single member opens a database file and returns the Database view.
 */
namespace dao
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("00000021-0000-0010-8000-00AA006D2EA4"), ComImport, DefaultMember("Workspaces"), TypeIdentifier]
    public interface _DBEngine : _DAO
    {
        /// <summary>
        /// Main passes true for Options and false for ReadOnly, so the file opens writable.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003000E)]
        Database OpenDatabase([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct), Optional] object Options, [In, MarshalAs(UnmanagedType.Struct), Optional] object ReadOnly, [In, MarshalAs(UnmanagedType.Struct), Optional] object Connect);
    }
}
