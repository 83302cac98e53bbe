/*
 * Drawing view selector; dvNone is -1.
 */
namespace NetCommon.Drawer
{
    public enum DrawerView
    {
        dvNone = -1,
        dvGroud = 0,
        dvAxo = 1
    }
}
