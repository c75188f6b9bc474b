// Stand-in for the AjaxControlToolkit package, which no registry here serves: the generated newlook2 master
// imports its two namespaces and uses nothing of them, so they are declared empty.
namespace AjaxControlToolkit
{
    namespace HTMLEditor
    {
    }
}
