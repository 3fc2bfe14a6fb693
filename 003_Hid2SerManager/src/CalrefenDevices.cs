/*
 * Names seven device kinds; declaration order assigns their integer values, starting at zero.
 */
using Hid2SerManager.Controls;
using System.Windows.Forms;

namespace Hid2SerManager
{
    public enum CalrefenDevices
    {
        Swipe_Reader,
        Penta_CKI,
        Penta_BGR,
        GRSK,
        BC_Gun_VCom,
        BC_Gun_Ser,
        Dative_Swipe_Reader
    }
}
