/*
 * Keeps position-specific values in a MemberVsaPosition set as the base Current, and the
 * properties read and write through it.
 */
namespace Keyence.AS.ImagerApplication.Views.Navi.DataSource {
  public class NaviPosData : NaviVsaData {
    protected class MemberVsaPosition : Member {
      internal int    EraserSize;
      public   bool   IsNew   { get; set; }

      public MemberVsaPosition() {}
    }
    /// <summary>
    /// The cast throws if base.Current is later replaced by a Member of another type.
    /// </summary>
    protected MemberVsaPosition    Current { get { return (MemberVsaPosition)base.Current; } }

    public bool   IsNew { get { return Current.IsNew; } set { Current.IsNew = value; } }
    public int    EraserSize {
      get { return Current.EraserSize; }
      set {
        if (value == Current.EraserSize) return;
        Current.EraserSize = value;
      }
    }

    public NaviPosData() : base() {
      base.Current = new MemberVsaPosition();
    }
  }
}
