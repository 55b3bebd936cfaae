// The gcroot members of the interop classes (msclr.*) and the handle slots the getters and gcroot
// constructors read and write (ee ... fg): each holds a GCHandle as a 4-byte int, as in the 32-bit layout.
public struct ee { public int ee0; }
/// <summary>
/// All 29 structs ee through fg have the same shape: one int at offset 0 and nothing else, 4 bytes
/// wide, so a pointer to any of them can be read or written as a plain int.
/// </summary>
public struct ef { public int ef0; }
public struct eg { public int eg0; }
public struct eh { public int eh0; }
public struct ei { public int ei0; }
public struct ej { public int ej0; }
public struct ek { public int ek0; }
public struct el { public int el0; }
public struct em { public int em0; }
public struct en { public int en0; }
public struct eo { public int eo0; }
public struct ep { public int ep0; }
public struct eq { public int eq0; }
public struct er { public int er0; }
public struct es { public int es0; }
public struct et { public int et0; }
public struct eu { public int eu0; }
public struct ev { public int ev0; }
public struct ew { public int ew0; }
public struct ex { public int ex0; }
public struct ey { public int ey0; }
public struct ez { public int ez0; }
public struct fa { public int fa0; }
public struct fb { public int fb0; }
public struct fc { public int fc0; }
public struct fd { public int fd0; }
public struct fe { public int fe0; }
public struct ff { public int ff0; }
public struct fg { public int fg0; }

namespace msclr
{
    /// <summary>
    /// These 29 are the Root types of the 29 interop classes, one per class at offset 4, declared
    /// in the reverse of the order the classes appear: CPanelInterop uses eb and CCreateGifDialog
    /// uses cx.
    /// </summary>
    public struct cx { public int cx0; }
    public struct cy { public int cy0; }
    public struct cz { public int cz0; }
    public struct da { public int da0; }
    public struct db { public int db0; }
    /// <summary>
    /// dd follows db directly: no class uses a dc, and likewise there is no do between dn and dp.
    /// </summary>
    public struct dd { public int dd0; }
    public struct de { public int de0; }
    public struct df { public int df0; }
    public struct dg { public int dg0; }
    public struct dh { public int dh0; }
    public struct di { public int di0; }
    public struct dj { public int dj0; }
    public struct dk { public int dk0; }
    public struct dl { public int dl0; }
    public struct dm { public int dm0; }
    public struct dn { public int dn0; }
    public struct dp { public int dp0; }
    public struct dq { public int dq0; }
    public struct dr { public int dr0; }
    public struct ds { public int ds0; }
    public struct dt { public int dt0; }
    public struct du { public int du0; }
    public struct dv { public int dv0; }
    public struct dw { public int dw0; }
    public struct dx { public int dx0; }
    public struct dy { public int dy0; }
    public struct dz { public int dz0; }
    public struct ea { public int ea0; }
    public struct eb { public int eb0; }
}
