/*
 * Names a selectable state with an id and a locked flag.
 */
namespace RALNOZA.EVLADORInterface.Business_Objects
{
    public class StateOption
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsLocked { get; set; }
    }
}
