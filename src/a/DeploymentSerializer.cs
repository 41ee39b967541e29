/*
 * Returns true only for non-null data for which ProcessInfo.ShowDevice, given the expected bytes
 * loaded once and offset 0, yields 0.
 */
namespace a
{
  public sealed class DeploymentSerializer
  {
    private static readonly byte[] expected = ActionIntegration.ChangeCommandStringAsByteArray();

    public static bool ChangeCommand(byte[] data)
    {
      return data != null && ProcessInfo.ShowDevice(data, expected, 0) == 0;
    }
  }
}
