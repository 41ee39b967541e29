/*
 * Parameterless delegate returning byte[], a signature the ChangeCommand methods of PathService,
 * PluginInvoker and ProcessTree all match.
 */
namespace Namespace
{
    public delegate byte[] ProcessDesigner();
}
