/*
 * Declares a one-method barcode callback interface and a parameterless loading delegate.
 */
using System;

namespace TelneVik.Framework
{
    public interface IBarcodeHandler
    {
        void HandleBarcode(String barcode);
    }

    public delegate void LoadingEventHandler();
}
