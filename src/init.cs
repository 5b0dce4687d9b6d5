using System.Windows.Forms;

namespace wordmemory
{
    public class init
    {
        
    }
}
