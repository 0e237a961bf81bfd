/*
 * Converts a struct to and from raw bytes by marshaling it through a temporary unmanaged buffer of
 * Marshal.SizeOf bytes. Each method allocates that buffer, copies in one direction, and frees it
 * in a finally block, so no buffer outlives the call.
 */
namespace ChristmasScratchpadStory
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Class BinaryStructConverter.
    /// </summary>
    public static class BinaryStructConverter
    {
        #region PUBLIC METHODS

        /// <summary>
        /// Froms the byte array.
        /// </summary>
        /// <typeparam name="T">Type</typeparam>
        /// <param name="bytes">The bytes.</param>
        /// <returns>T.</returns>
        public static T FromByteArray<T>(byte[] bytes) where T : struct
        {
            // Starting at zero lets the finally block skip freeing when allocation never happened.
            IntPtr ptr = IntPtr.Zero;
            try
            {
                int size = Marshal.SizeOf(typeof(T));
                ptr = Marshal.AllocHGlobal(size);
                // Only the first size bytes are read; extra bytes are ignored and a shorter array
                // makes the copy throw.
                Marshal.Copy(bytes, 0, ptr, size);
                return (T)Marshal.PtrToStructure(ptr, typeof(T));
            }
            finally
            {
                if (ptr != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(ptr);
                }
            }
        }
        
        /// <summary>
        /// Tos the byte array.
        /// </summary>
        /// <typeparam name="T">Type</typeparam>
        /// <param name="obj">The object.</param>
        /// <returns>System.Byte[].</returns>
        public static byte[] ToByteArray<T>(T obj) where T : struct
        {
            IntPtr ptr = IntPtr.Zero;
            try
            {
                int size = Marshal.SizeOf(typeof(T));
                ptr = Marshal.AllocHGlobal(size);
                // False skips freeing an old structure, since the fresh buffer holds none.
                Marshal.StructureToPtr(obj, ptr, false);
                byte[] bytes = new byte[size];
                Marshal.Copy(ptr, bytes, 0, size);
                return bytes;
            }
            finally
            {
                if (ptr != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(ptr);
                }
            }
        }

        #endregion
    }
}
