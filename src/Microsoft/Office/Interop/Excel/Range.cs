/*
 * Declares a late-bound view of the Excel Range COM interface that exposes only the Cells property
 * and the default indexer. Each call goes through IDispatch using the DISPID on the member rather
 * than a vtable slot. TypeIdentifier marks the interface as a local, type-equivalent copy, so it
 * matches any other copy with the same GUID.
 */
namespace Microsoft.Office.Interop.Excel
{

    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("00020846-0000-0000-C000-000000000046")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeIdentifier()]
    public interface Range : global::System.Collections.IEnumerable
    {

        /// <summary>
        /// Cells is DISPID 238 and returns another Range object, which can then be indexed through
        /// the default member below.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(238)]
        Range Cells
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(238)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DISPID 0 is the COM default member, and IndexerName gives the C# indexer the name
        /// _Default. Both indices are passed as VARIANTs, so a caller can give numbers or other
        /// values that Excel accepts.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [global::System.Runtime.CompilerServices.IndexerNameAttribute("_Default")]
        object this[

            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.InteropServices.In()]
            [global::System.Runtime.InteropServices.Optional()]
            object RowIndex, 

            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.InteropServices.In()]
            [global::System.Runtime.InteropServices.Optional()]
            object ColumnIndex
        ]
        {
            // The getter returns the cell content as a VARIANT that has been converted to a
            // managed object.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;

            // The assigned value is marshaled to a VARIANT before Excel receives it.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.Optional()]
            set;
        }
    }
}
