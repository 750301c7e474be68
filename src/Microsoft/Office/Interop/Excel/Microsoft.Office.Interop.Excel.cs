/*
 * Declares a narrow set of Excel automation interfaces that let managed code drive Excel through
 * COM: application, workbook collection, workbook, worksheet, sheet collection and cell range.
 * Each interface is matched to Excel's by its Guid and type equivalence, and each member is bound
 * by its DispId, so only the members listed here can be called. A caller starts from Application
 * and goes through Workbooks to add or open a Workbook. From there it takes Sheets, indexes a
 * Worksheet to get a Range, and reads or writes values through it. Optional VARIANT parameters may
 * be omitted or passed as Type.Missing.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Range is dispatch-only, so every call goes through IDispatch by DispId and vtable order
    /// plays no part.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("00020846-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface Range
    {
        /// <summary>
        /// DispId 0 is the default member, so range[row, col] resolves to the range's default item;
        /// PreserveSig keeps the signature exactly as declared.
        /// </summary>
        [IndexerName("_Default")]
        object this[[In][Optional][MarshalAs(UnmanagedType.Struct)] object RowIndex, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ColumnIndex] { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.PreserveSig)] [DispId(0)] get; [param: In][param: Optional][param: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.PreserveSig)] [DispId(0)] set; }

        /// <summary>
        /// Value takes a parameter, so it is declared as a get_/set_ accessor pair sharing DispId 6
        /// instead of a plain property; the data-type argument may be left out.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [DispId(6)]
        [SpecialName]
        object get_Value([In][Optional][MarshalAs(UnmanagedType.Struct)] object RangeValueDataType);
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [DispId(6)]
        [SpecialName]
        void set_Value([In][Optional][MarshalAs(UnmanagedType.Struct)] object RangeValueDataType, [In][Optional][MarshalAs(UnmanagedType.Struct)] object value);
    }

    [ComImport]
    [DefaultMember("_Default")]
    [TypeIdentifier]
    [Guid("000208D7-0000-0000-C000-000000000046")]
    public interface Sheets : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enum member; the custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator so foreach over the sheets works.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    [ComImport]
    [DefaultMember("_Default")]
    [Guid("000208DB-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface Workbooks : IEnumerable
    {
        /// <summary>
        /// LCIDConversion(1) makes the runtime insert the thread locale as the second native
        /// argument, after Template.
        /// </summary>
        [LCIDConversion(1)]
        [DispId(181)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Workbook Add([In][Optional][MarshalAs(UnmanagedType.Struct)] object Template);
        /// <summary>
        /// Only Filename is required; the locale is appended after all thirteen parameters because
        /// of LCIDConversion(13).
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [LCIDConversion(13)]
        [DispId(682)]
        Workbook _Open([In][MarshalAs(UnmanagedType.BStr)] string Filename, [In][Optional][MarshalAs(UnmanagedType.Struct)] object UpdateLinks, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ReadOnly, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Format, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Password, [In][Optional][MarshalAs(UnmanagedType.Struct)] object WriteResPassword, [In][Optional][MarshalAs(UnmanagedType.Struct)] object IgnoreReadOnlyRecommended, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Origin, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Delimiter, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Editable, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Notify, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Converter, [In][Optional][MarshalAs(UnmanagedType.Struct)] object AddToMru);
    }

    [ComImport]
    [DefaultMember("_Default")]
    [TypeIdentifier]
    [Guid("000208D5-0000-0000-C000-000000000046")]
    public interface _Application
    {
        Microsoft.Office.Interop.Excel.Application Application { [return: MarshalAs(UnmanagedType.Interface)] [DispId(148)] get; }

        Range Cells { [return: MarshalAs(UnmanagedType.Interface)] [DispId(238)] get; }

        Workbooks Workbooks { [return: MarshalAs(UnmanagedType.Interface)] [DispId(572)] get; }

        /// <summary>
        /// LCIDConversion(0) passes the locale as the first native argument of these property
        /// accessors.
        /// </summary>
        bool AlertBeforeOverwriting { [DispId(930)] [LCIDConversion(0)] get; [param: In][LCIDConversion(0)][DispId(930)] set; }

        string DefaultFilePath { [return: MarshalAs(UnmanagedType.BStr)] [LCIDConversion(0)][DispId(1038)] get; [param: In][param: MarshalAs(UnmanagedType.BStr)][DispId(1038)][LCIDConversion(0)] set; }

        bool DisplayAlerts { [DispId(343)] [LCIDConversion(0)] get; [param: In][LCIDConversion(0)][DispId(343)] set; }

        [DispId(302)]
        void Quit();
        [LCIDConversion(1)]
        [DispId(283)]
        void Save([In][Optional][MarshalAs(UnmanagedType.Struct)] object Filename);
        int SheetsInNewWorkbook { [DispId(993)][LCIDConversion(0)] get; [param: In][DispId(993)][LCIDConversion(0)] set; }

        bool Visible { [DispId(558)] [LCIDConversion(0)] get; [DispId(558)][LCIDConversion(0)][param: In] set; }
    }

    [ComImport]
    [Guid("000208DA-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface _Workbook
    {
        [LCIDConversion(1)]
        [DispId(175)]
        void SaveCopyAs([In][Optional][MarshalAs(UnmanagedType.Struct)] object Filename);
        Sheets Sheets { [return: MarshalAs(UnmanagedType.Interface)] [DispId(485)] get; }
    }

    [ComImport]
    [Guid("000208D8-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface _Worksheet
    {
        /// <summary>
        /// Cell2 is optional, so sheet["A1"] and sheet["A1", "B2"] both return a Range.
        /// </summary>
        [IndexerName("Range")]
        Range this[[In][MarshalAs(UnmanagedType.Struct)] object Cell1, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Cell2] { [return: MarshalAs(UnmanagedType.Interface)][DispId(197)] get; }
    }

    /// <summary>
    /// Shares its Guid with _Application; the CoClass attribute lets C# write new Application(),
    /// which instantiates the named coclass.
    /// </summary>
    [ComImport]
    [Guid("000208D5-0000-0000-C000-000000000046")]
    [CoClass(typeof(ApplicationClass))]
    [TypeIdentifier]
    public interface Application : _Application
    {
    }

    [ComImport]
    [Guid("000208DA-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface Workbook : _Workbook
    {
    }

    [ComImport]
    [Guid("000208D8-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface Worksheet : _Worksheet
    {
    }
}
