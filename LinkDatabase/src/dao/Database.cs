/*
 * COM view of a DAO database with only the two members Main uses: the TableDefs collection and
 * Close.
 */
namespace dao
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("00000071-0000-0010-8000-00AA006D2EA4"), ComImport, DefaultMember("TableDefs"), TypeIdentifier]
    public interface Database : _DAO
    {
        TableDefs TableDefs { [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x6003000E)]
        void Close();
    }
}
