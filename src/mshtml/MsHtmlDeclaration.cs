/*
 * Declares managed COM interop views of a few MSHTML document interfaces, each called late-bound
 * through IDispatch using the DispId on its members. A window exposes its document, and the
 * document exposes the all and images element collections. A collection is walked with foreach
 * through its marshaled enumerator. Each item arrives as a COM object that a caller may cast to
 * IHTMLElement or IHTMLImgElement; the runtime checks that cast with QueryInterface and throws
 * InvalidCastException if the object lacks the interface.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace mshtml
{
#pragma warning disable 1591

    /// <summary>
    /// The Guid must equal the interface's COM identifier, because the runtime uses it when
    /// querying the underlying object; a mismatch makes the cast fail.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("626FC520-A41E-11CF-A731-00A0C9082637")]
    public interface IHTMLDocument
    {
        [DispId(1001)]
        object Script
        {
            // Script comes back as a raw IDispatch object, so its members can only be reached
            // through late binding.
            [DispId(1001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)64)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("332C4426-26CB-11D0-B483-00C04FD90119"), DefaultMember("item")]
    public interface IHTMLFramesCollection2
    {
        /// <summary>
        /// The index is passed by reference, and both it and the result are marshaled as VARIANTs,
        /// so any boxed value can be passed in.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object item([In, MarshalAs(UnmanagedType.Struct)] ref object pvarIndex);

        [DispId(1001)]
        int length
        {
            [DispId(1001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
        }
    }

    /// <summary>
    /// Calls dispatch by DispId rather than by vtable slot, so inheriting IHTMLDocument here just
    /// adds Script, and the order of declaration does not matter.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("332C4425-26CB-11D0-B483-00C04FD90119")]
    public interface IHTMLDocument2 : IHTMLDocument
    {
        /// <summary>
        /// url is marshaled as a BSTR both when it is read and when it is assigned.
        /// </summary>
        [DispId(1025)]
        string url
        {
            [DispId(1025), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)16512)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1025), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(64)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// all and images return their collections as interface pointers, and each can be
        /// enumerated through IHTMLElementCollection.GetEnumerator.
        /// </summary>
        [DispId(1003)]
        IHTMLElementCollection all
        {
            [DispId(1003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)320)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1011)]
        IHTMLElementCollection images
        {
            [DispId(1011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)320)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("3050F1FF-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface IHTMLElement
    {
        /// <summary>
        /// The DispId must be kept as given, because changing it would invoke a different member or
        /// fail at call time.
        /// </summary>
        [DispId(-2147417108)]
        string tagName
        {
            [DispId(-2147417108), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)16512)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }


    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("item"), Guid("3050F21F-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface IHTMLElementCollection : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM DISPID_NEWENUM. The custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator, and new hides IEnumerable.GetEnumerator so that
        /// foreach uses this marshaled version.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)65)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", MarshalCookie = "")]
        new IEnumerator GetEnumerator();
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("332C4427-26CB-11D0-B483-00C04FD90119"), DefaultMember("item")]
    public interface IHTMLWindow2 : IHTMLFramesCollection2
    {
        /// <summary>
        /// document returns the window's IHTMLDocument2 as an interface pointer, which leads from a
        /// window to its page's collections.
        /// </summary>
        [DispId(1151)]
        IHTMLDocument2 document
        {
            [DispId(1151), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)320)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("3050F240-98B5-11CF-BB82-00AA00BDCE0B")]
    public interface IHTMLImgElement
    {
        [DispId(2016)]
        string href
        {
            [DispId(2016), TypeLibFunc((short)16512), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// src can be read and written as a BSTR, while href has no setter and is read-only here.
        /// </summary>
        [DispId(1003)]
        string src
        {
            [DispId(1003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc((short)16512)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(64)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
