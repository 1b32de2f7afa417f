// Stand-in for the FDT 1.x interfaces (Jigfdt.Fdt100) that an FDT frame and a DTM share.
// Only what the project uses: the DTM object the frame holds, and the ActiveX control the frame hosts.
namespace Jigfdt.Fdt100
{
    /// <summary>The DTM object of one device, created by the frame.</summary>
    public interface IDtm
    {
    }

    /// <summary>A window of a DTM; the frame calls Init after creating it and PrepareToRelease before closing it.</summary>
    public interface IDtmActiveXControl
    {
        bool Init(string invokeId, string functionCall, IDtm dtm);

        bool PrepareToRelease();
    }
}
