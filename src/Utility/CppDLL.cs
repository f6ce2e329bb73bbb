/*
 * Declares entry points of the native codeV2.dll and helpers that bind native functions at run
 * time. CppDLL binds three exports statically with the cdecl convention. setValue takes twelve
 * input values by value, FADECWork takes and returns nothing, and getValue fills thirty-six
 * variables owned by the caller through ref parameters. DLLWrapper instead goes through Kernel32:
 * it looks up an export's address in a loaded module and wraps that address in a delegate of a
 * type the caller names.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Obnedor.Settings;

namespace Obnedor.Utility
{
    public class CppDLL
    {
        [DllImport("codeV2.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern void FADECWork();

        /// <summary>
        /// The order and types of these arguments must match the native signature exactly. Byte
        /// travels as an 8-bit value and float as a 32-bit one, so reordering or retyping one
        /// parameter shifts every later argument.
        /// </summary>
        [DllImport("codeV2.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern void setValue(Byte IGNAs,
            Byte IGNBs,Byte SAVSOLs,
            float FMVEHSV,float FSV1EHSV,Byte FSV2SOL,float VBVEHSV,
            float VSVEHSV,float TBV4EHSV,float TBV10EHSV,float HPTACCEHSV,
            float FSV2EHSV);

        /// <summary>
        /// Each ref argument is passed as a pointer to the caller's variable, so the native side
        /// writes its results straight into that variable. Every argument must be an initialised,
        /// assignable variable.
        /// </summary>
        [DllImport("codeV2.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        public static extern void getValue(
                    ref Byte SAVSWO, ref float NQSEN, 
                    ref float NACSEN, ref float FMVRVDT, 
                    ref float FMVSIN, ref float FMVCOS, 
                    ref Byte HPSOVSWO, ref float FSV1LVDT, 
                    ref Byte FSV2SWO, ref float VBVLVDT, 
                    ref float VSVLVDT, ref float TBV4LVDT, 
                    ref float TBV10LVDT, ref float HPTACCLVDT,
                    ref float FSV2LVDT, 
                    ref float N1, ref float N2, ref float T12, ref float T25, 
                    ref float T3, ref float EGT, 
                    ref float TCASE, ref float P0, ref float P2, ref float P25, 
                    ref float PS3, ref float P3B, 
                    ref float Ps13, ref float T5, ref float Tcc, 
                    ref float T0, ref float TOIL1, ref float TOIL2, 
                    ref float POIL, ref float Tfuel, ref float WFTOTAL
            );
    }
    public class DLLWrapper
    {
        /// <summary>
        /// Returns the module handle, or zero when loading fails. The handle is kept as a 32-bit
        /// int, which is the type GetFunctionAddress expects.
        /// </summary>
        [DllImport("Kernel32", EntryPoint = "LoadLibrary")]
        public static extern int LoadLibrary(string funcname);

        [DllImport("Kernel32", EntryPoint = "GetProcAddress")]
        public static extern int GetProcAddress(int handle,string funcname);
        
        [DllImport("Kernel32", EntryPoint = "FreeLibrary")]
        public static extern int FreeLibrary(int handle);

        /// <summary>
        /// The signature matches the FADECWork export. Pass typeof of this delegate as t to the
        /// helpers below to get a callable.
        /// </summary>
        public delegate void FADECWork();
        
        /// <summary>
        /// Looks up an export by name in an already loaded module. When GetProcAddress reports
        /// zero, it returns null instead of throwing. The caller casts the result to t before
        /// invoking it.
        /// </summary>
        public static Delegate GetFunctionAddress(Int32 dllModule, string functionName, Type t)      
        {         
            Int32 addr = GetProcAddress(dllModule, functionName);          
            if (addr == 0)           
            {             
                return null;
            }
            return Marshal.GetDelegateForFunctionPointer(new IntPtr(addr), t);        
        }
        /// <summary>
        /// Builds the same delegate from a raw address. A zero address yields null instead of an
        /// exception from the marshaller.
        /// </summary>
        public static Delegate GetDelegateFromIntPtr(IntPtr address, Type t)      
        {         
            if (address == IntPtr.Zero)             
            {             
                return null;
            }
            return Marshal.GetDelegateForFunctionPointer(address, t);        
        }      
        /// <summary>
        /// Overload for addresses held as 32-bit ints. It follows the same zero-to-null rule.
        /// </summary>
        public static Delegate GetDelegateFromIntPtr(Int32 address, Type t)        
        {         
            if (address == 0)            
            {             
                return null;
            }
            return Marshal.GetDelegateForFunctionPointer(new IntPtr(address), t);        
        }
    }


}
