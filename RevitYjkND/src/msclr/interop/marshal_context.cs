/*
 * Supplies the string marshalling used by the wrappers' SetName methods. A marshal_context holds
 * cleanup objects in _clean_up_list, and Dispose walks the list in insertion order and disposes
 * each entry that implements IDisposable. UnicodeStringHandle copies a managed string into
 * unmanaged UTF-16 memory and writes its address into the caller's char*. It frees that memory
 * when disposed, so the pointer stays usable only until the context is disposed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace msclr.interop
{
    internal class context_node_base
    {
        public context_node_base()
        {
        }

        public static bool _Needs_Context = true;
    }

    internal class marshal_context : IDisposable
    {
        internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

        public marshal_context()
        {
        }

        private void DisposeCleanUpList()
        {
            foreach (object node in _clean_up_list)
            {
                IDisposable disposable = node as IDisposable;
                // Entries that do not implement IDisposable stay in the list but are never
                // released.
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeCleanUpList();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    internal unsafe class NativeStringBuffer : context_node_base, IDisposable
    {
        private sbyte* _ptr;

        private void ReleaseBuffer()
        {
            NativeMethods.deleteBuffer(_ptr);
        }

        protected virtual void Dispose(bool disposing)
        {
            ReleaseBuffer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    internal unsafe class UnicodeStringHandle : context_node_base, IDisposable
    {
        private IntPtr _ip;

        public UnicodeStringHandle(char** _to_object, string _from_object)
        {
            // StringToHGlobalUni copies the string plus a terminating null. For a null string it
            // returns IntPtr.Zero, so the caller gets a null pointer and ReleaseString skips the
            // free.
            _ip = Marshal.StringToHGlobalUni(_from_object);
            *_to_object = (char*)_ip.ToPointer();
        }

        private void ReleaseString()
        {
            if (_ip != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(_ip);
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            ReleaseString();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
