// Stand-in for the outside library bfbqf (namespace bfbqf.Type), which can't be had: the types
// of TAppObject.Client and TAppObject.DBUser. No member of either is used.
namespace bfbqf.Type
{
    public class TClient
    {
    }

    public class TDBUser
    {
    }
}
