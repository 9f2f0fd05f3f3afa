/*
 * Represents a tunnel bound to one sector, kept in a static registry that Init fills and
 * Raz_FromRestart empties, and looked up by sector. Open and Close flip isOpen and cross-fade two
 * meshes over two seconds with DOTween shader floats, hiding whichever mesh has faded out once its
 * tween completes. They also switch the ambient particle rate between 0 and 70. Close also
 * devirtualizes every guide still inside this tunnel. Both methods do nothing while a restart is
 * running or when the tunnel is already in the requested state.
 */
using System; using System.Collections; using System.Collections.Generic; using DG.Tweening; using UnityEngine; using UnityEngine.Events; using Object = System.Object; public class CarthageTunnelElement : CarthageElement
{
    public bool isOpen;
    public GameObject mesh;
    public GameObject meshPath;
    public ParticleSystem particles;
    public ParticleSystem particlesDestroy;
    public static List<CarthageTunnelElement> listeTunnels = new List<CarthageTunnelElement>();
    public Territoire relatedSector;
    public Transform exit;
    public Transform exitEnd;

    /// <summary>
    /// Linear search that returns the first registered tunnel whose relatedSector matches; logs an
    /// error and returns null when none matches.
    /// </summary>
    public static CarthageTunnelElement GetTunnelFromSector(Territoire _sector)
    {
        foreach (CarthageTunnelElement ctel in listeTunnels)
        {
            if (ctel.relatedSector == _sector)
                return ctel;
        }

        Debug.LogError("tunnel hasn't been found");
        return null;
    }

    public override void Init()
    {
        base.Init();
        // The Contains check keeps a repeated Init from registering the same tunnel twice.
        if (!listeTunnels.Contains(this))
            listeTunnels.Add(this);

        meshPath.GetComponent<Renderer>().material.SetFloat("Tint_Color", 0f);
        meshPath.SetActive(false);
        particlesDestroy.gameObject.SetActive(false);
        mesh.GetComponent<Renderer>().material.SetFloat("_Interpolation", 1f);
        mesh.SetActive(true);
        // Close acts only when isOpen is true, so for a tunnel starting closed the lines above set
        // the closed look directly.
        Close();

        // Element types not listed here leave nomTraduit unchanged.
        switch (elementType)
        {
            case ElementTypes.TunnelMontagne:
                nomTraduit = MSG.GetWord("tunnelTerritoire") + " - " + MSG.GetName("mountain");
                break;
            case ElementTypes.TunnelForet:
                nomTraduit = MSG.GetWord("tunnelTerritoire") + " - " + MSG.GetName("forest");
                break;
            case ElementTypes.TunnelDesert:
                nomTraduit = MSG.GetWord("tunnelTerritoire") + " - " + MSG.GetName("desert");
                break;
            case ElementTypes.TunnelBanquise:
                nomTraduit = MSG.GetWord("tunnelTerritoire") + " - " + MSG.GetName("ice");
                break;
        }
    }

    public override void Raz()
    {
        base.Raz();
        Close();
    }

    public void Open(bool andDestroy = false)
    {
        if (RAZ.restarting) return;
        if (isOpen) return;

        isOpen = true;
        ParticleSystem.EmissionModule emissionModule = particles.emission;
        // Emission stops while open; Close sets it back to 70.
        emissionModule.rateOverTimeMultiplier = 0;

        if (mesh && meshPath)
        {
            // Killing without completing means a fade still running from Close never fires its
            // OnComplete, which would otherwise hide meshPath right after Open shows it.
            mesh.GetComponent<Renderer>().material.DOKill(false);
            meshPath.GetComponent<Renderer>().material.DOKill(false);
            // Fading _Interpolation to 0 dissolves the closed mesh, and mb then deactivates it.
            mesh.GetComponent<Renderer>().material.DOFloat(0, "_Interpolation", 2f).OnComplete(mb);
            meshPath.SetActive(true);
            meshPath.GetComponent<Renderer>().material.DOFloat(1f, "Tint_Color", 2f);
        }

        // The destruction particles appear only when andDestroy is true, and are switched off
        // otherwise.
        if (particlesDestroy) particlesDestroy.gameObject.SetActive(andDestroy);
    }

    public void Close()
    {
        if (RAZ.restarting) return;
        if (!isOpen) return;

        isOpen = false;
        if (particlesDestroy) particlesDestroy.gameObject.SetActive(false);
        ParticleSystem.EmissionModule emissionModule = particles.emission;
        emissionModule.rateOverTimeMultiplier = 70;

        if (mesh && meshPath)
        {
            mesh.GetComponent<Renderer>().material.DOKill(false);
            meshPath.GetComponent<Renderer>().material.DOKill(false);
            meshPath.GetComponent<Renderer>().material.DOFloat(0, "Tint_Color", 2f).OnComplete(lz);
            mesh.SetActive(true);
            mesh.GetComponent<Renderer>().material.DOFloat(1f, "_Interpolation", 2f);
        }

        // Skips recyclable guides, guides already being destroyed and guides inside any other
        // tunnel.
        for (int i = LyokoGuide.liste.Count - 1; i >= 0; i--)
        {
            if (LyokoGuide.liste[i].recyclable ||
                LyokoGuide.liste[i].status == VirtualBuildStatus.inDestruction ||
                LyokoGuide.liste[i].insideTunnel != this)
                continue;

            LyokoGuide.liste[i].transform.DOKill(false);
            // Lyoko warriors go through PreLW_Devirt; every other guide is devirtualized directly.
            if (LyokoGuerrier.IsLyokoGuerrier(LyokoGuide.liste[i].nom))
                LyokoGuide.liste[i].PreLW_Devirt(false, false, true);
            else
                LyokoGuide.liste[i].Devirtualiser(false);
        }
    }

    void lz() => meshPath.SetActive(false);

    void mb() => mesh.SetActive(false);

    public static void Raz_FromRestart()
    {
        // Empties the registry; tunnels re-register on their next Init.
        listeTunnels.Clear();
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static CarthageTunnelElement __BB_OBFUSCATOR_92(Territoire _sector) { return GetTunnelFromSector(_sector); }
    /// <summary>
    /// Passes the flag straight to Open.
    /// </summary>
    public void __BB_OBFUSCATOR_88(bool andDestroy = false) { Open(andDestroy); }
}
