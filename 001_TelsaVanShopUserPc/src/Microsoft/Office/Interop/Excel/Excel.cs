/*
 * Declares a minimal set of COM interfaces and an enum for Excel cell ranges and their borders.
 * Cell values are read and written through the Range default indexer or the Value accessors.
 * Borders are styled by fetching a Border from Range.Borders with an XlBordersIndex and setting
 * its LineStyle to an XlLineStyle value. The TypeIdentifier and Guid attributes let the runtime
 * treat these types as equivalent to the matching Excel type-library types, so calls reach the
 * Excel COM object.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Dual interface: members can be reached through the vtable or through IDispatch using the
    /// DispId numbers, so each DispId must match Excel's member ID.
    /// </summary>
    [CompilerGenerated]
    [ComImport]
    [Guid("00020846-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface Range : IEnumerable
    {
        Borders Borders
        {
            // MethodCodeType.Runtime means the runtime supplies the body, forwarding the call to
            // the COM object.
            [MethodImpl(MethodCodeType = MethodCodeType.Runtime)]
            [DispId(435)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DispId 0 is the default member; row and column are passed as VARIANTs and marked
        /// Optional, so either may be omitted.
        /// </summary>
        [IndexerName("_Default")]
        [DispId(0)]
        object this[[In][Optional][MarshalAs(UnmanagedType.Struct)] object RowIndex, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ColumnIndex]
        {
            [MethodImpl(MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0)]
            [param: In]
            [param: Optional]
            [param: MarshalAs(UnmanagedType.Struct)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get; [MethodImpl(MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0)]
            [param: In]
            [param: Optional]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// The SpecialName methods get_Value and set_Value form the accessor pair of the
        /// parameterized Value property (DispId 6), which C# cannot declare as a property;
        /// RangeValueDataType is an optional VARIANT selector and p1 is the value written.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName]
        object get_Value([In][Optional][MarshalAs(UnmanagedType.Struct)] object RangeValueDataType);

        [DispId(6)]
        [MethodImpl(MethodCodeType = MethodCodeType.Runtime)]
        [SpecialName]
        void set_Value([In][Optional][MarshalAs(UnmanagedType.Struct)] object RangeValueDataType, [In][Optional][MarshalAs(UnmanagedType.Struct)] object p1);
    }

    [CompilerGenerated]
    [ComImport]
    [Guid("00020854-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface Border
    {
        object LineStyle
        {
            [MethodImpl(MethodCodeType = MethodCodeType.Runtime)]
            [DispId(119)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodCodeType = MethodCodeType.Runtime)]
            [DispId(119)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }


    [CompilerGenerated]
    [ComImport]
    [Guid("00020855-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface Borders : IEnumerable
    {
        object Color
        {
            [MethodImpl(MethodCodeType = MethodCodeType.Runtime)]
            [DispId(99)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodCodeType = MethodCodeType.Runtime)]
            [DispId(99)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Indexes the collection by XlBordersIndex and returns the single Border for that edge or
        /// diagonal.
        /// </summary>
        [IndexerName("_Default")]
        [DispId(0)]
        Border this[[In] XlBordersIndex Index]
        {
            [MethodImpl(MethodCodeType = MethodCodeType.Runtime)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// These values are passed unchanged when assigned to Border.LineStyle, so they must keep
    /// matching Excel's XlLineStyle constants.
    /// </summary>
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlLineStyle")]
    public enum XlLineStyle
    {
        xlContinuous = 1,
        xlDash = -4115,
        xlDashDot = 4,
        xlDashDotDot = 5,
        xlDot = -4118,
        xlDouble = -4119,
        xlSlantDashDot = 13,
        xlLineStyleNone = -4142
    }
}
