using System;
using System.Windows.Forms;

namespace TestCSKin
{
    // TEMP until FrmPerformance is merged
    public class FrmRunScore : Form
    {
    }
}
