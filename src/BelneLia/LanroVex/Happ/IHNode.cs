/*
 * COM interop declaration of the IHNode interface, with one Export method that takes a BSTR file
 * name defaulting to empty.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace BelneLia.LanroVex.Happ
{
    [Guid("8E567522-F9BA-11CF-90B2-0000C0A810C4"), ComImport, TypeIdentifier]
    public interface IHNode
    {
        [DispId(1610743859), MethodImpl(MethodImplOptions.InternalCall)]
        void Export([MarshalAs(UnmanagedType.BStr), In] string filename = "");
    }
}
