/*
 * Plain holder pairing a role's Guid with its name; it displays by name.
 */
namespace dorbenor.timetracking.Core
{
    public class DefRolaPz
    {
        public string RolaName { get; set; }
        public System.Guid RolaGuid { get; set; }

        public override string ToString()
        {
            return RolaName;
        }
    }


}
