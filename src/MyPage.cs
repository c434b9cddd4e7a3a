/*
 * A TabPage that carries one public UserControl field and nothing else.
 */
namespace MyVision.Forms.Pages
{
    public class MyPage:TabPage
    {
        public UserControl UserControl;
    }
}
