/*
 * COM collection of table definitions. Count is a short, and the indexer takes an object, to which
 * Main passes integer positions starting at 0.
 */
namespace dao
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("0000004B-0000-0010-8000-00AA006D2EA4"), TypeIdentifier, ComImport]
    public interface TableDefs : _DynaCollection, _Collection, IEnumerable
    {
        short Count { [DispId(0x60020000)] get; }
        TableDef this[[In, MarshalAs(UnmanagedType.Struct)] object Item] { [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
