using System;
using System.Runtime.InteropServices;

partial class MVertexPaintingMgrControl
{
    /// <summary>
    /// Frees the cached painting data when there is any, and clears the pointer.
    /// </summary>
    private unsafe void FreeCacheData()
    {
        if (mData != null)
        {
            Marshal.FreeHGlobal((IntPtr)mData);
            mData = null;
        }
    }
}
