// Stand-in for System.Windows.Forms.Keys (Windows Forms is not on this machine): the code only
// casts virtual-key codes to and from it, so no member is named.
namespace System.Windows.Forms;

public enum Keys
{
}
