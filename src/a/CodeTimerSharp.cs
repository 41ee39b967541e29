/*
 * Two data classes: AspectQueue holds flags, references and two arrays and can produce a new
 * instance from its own fields, and ConnectionConverter bundles a string, an int, a flag and one
 * AspectQueue.
 */
namespace a {
  public sealed class AspectQueue {
    public bool parentLock;
    public bool windowLength;
    public ipbe.presenter.DVMTagAttribute aao;
    public ResourceEditor[] aap;
    public FileEditor[] aaq;
    public BitmapInvoker aar;

    /// <summary>
    /// These three flags start as true, unlike parentLock and windowLength, which default to false.
    /// </summary>
    public bool outputList = true;
    public bool colorAvailable = true;
    public bool keywordsDisposed = true;

    public AspectQueue() {
    }

    /// <summary>
    /// Builds a new instance field by field; aao and aar are assigned directly, so both instances
    /// refer to the same objects there.
    /// </summary>
    public AspectQueue ChangeCommand() {
      AspectQueue copy = new AspectQueue();
      copy.parentLock = parentLock;
      copy.outputList = outputList;
      copy.windowLength = windowLength;
      copy.colorAvailable = colorAvailable;
      // Each array goes through two nested helper calls before it is stored.
      copy.aaq = GroupHelper.ChangeCommand(IconType.ChangeCommand(aaq));
      copy.aap = StoreDesigner.ChangeCommand(ToolbarLayout.ChangeCommand(aap));
      copy.aao = aao;
      copy.aar = aar;
      copy.keywordsDisposed = keywordsDisposed;
      return copy;
    }
  }

  public sealed class ConnectionConverter {
    public string parentLock;
    public int aas;
    public AspectQueue aat;
    public bool aau;

    public ConnectionConverter() {
    }
  }
}
