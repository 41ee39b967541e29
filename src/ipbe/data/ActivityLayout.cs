/*
 * Interface with one read-write string property and one read-write object property.
 */
namespace ipbe.data
{
    internal interface ActivityLayout
    {
        string ChangeCommand
        {
            get;
            set;
        }

        object AddAspect
        {
            get;
            set;
        }
    }
}
