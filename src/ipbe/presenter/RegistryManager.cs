/*
 * Pairs two BackupItemVM references in public fields and has no behavior of its own.
 */
namespace ipbe.presenter
{
    public sealed class RegistryManager
    {
        public BackupItemVM outputList;
        public BackupItemVM parentLock;
    }
    
}
