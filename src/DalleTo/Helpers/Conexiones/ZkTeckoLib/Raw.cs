/*
 * Converts between a managed struct and its raw byte layout by marshalling through a temporary
 * block of unmanaged memory sized by Marshal.SizeOf. RawSerialize and RawDeserialize are inverses
 * for the same type.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace DalleTo.Helpers.Conexiones.ZkTeckoLib
{
    public class Raw
    {

        public static byte[] RawSerialize(object anything)
        {
            int rawsize = Marshal.SizeOf(anything);
            IntPtr buffer = Marshal.AllocHGlobal(rawsize);
            Marshal.StructureToPtr(anything, buffer, false);
            byte[] rawdatas = new byte[rawsize];
            Marshal.Copy(buffer, rawdatas, 0, rawsize);
            Marshal.FreeHGlobal(buffer);
            return rawdatas;
        }



        public static object RawDeserialize(byte[] rawdatas, Type anytype)
        {
            int rawsize = Marshal.SizeOf(anytype);
            // The array must hold at least the marshalled size of the type, otherwise null is
            // returned; any extra trailing bytes are ignored.
            if (rawsize > rawdatas.Length)
                return null;
            IntPtr buffer = Marshal.AllocHGlobal(rawsize);
            Marshal.Copy(rawdatas, 0, buffer, rawsize);
            object retobj = Marshal.PtrToStructure(buffer, anytype);
            Marshal.FreeHGlobal(buffer);
            return retobj;
        }
    }
}
