/*
 * Handler taking a Windows Forms Message and a handled flag, both by reference.
 */
namespace Nomledger {
    using System.Windows.Forms;

    public delegate void OnMessageHandler(ref Message msg, ref bool handled);
}
