/*
 * Resolves a target into a position record. The target can be a territory with a tower number or a
 * location name, a LyokoGuide, a LyokoGuerrier, a vehicle, the current superscan tower, or a raw
 * Vector3. Each static C overload builds a fresh instance and passes its arguments to the private
 * Create, with the onlyToLocate flag last. Create walks the arguments in order, and each
 * recognised argument overwrites the shared fields. XYZloc takes the target's GetPosToVirt value,
 * and XYZvirt takes its GetCrdToVirt value unless onlyToLocate is true. The getters read back tr,
 * tour, lgu and vehicle. Order matters, because a tower number or location name is only resolved
 * against a territory set by an earlier argument.
 */
using UnityEngine;

public class CRDManager
{
    /// <summary>
    /// Territory holding the target; set to null when the warrior or vehicle found fails IsVirt or
    /// IsMater.
    /// </summary>
    private Territoire tr;

    private string ObjectName;

    private Tour tour;

    private LyokoGuerrier lgu;

    private Vehicle vehicle;

    private SeaVehicle seav;
    /// <summary>
    /// Both start at zero and keep that value for anything Create does not resolve; XYZvirt can
    /// also be a copy of XYZloc taken at the time a territory is read.
    /// </summary>
    private Vector3 XYZloc = new Vector3(0f, 0f, 0f), XYZvirt = new Vector3(0f, 0f, 0f);

    /// <summary>
    /// Looks the stored name up as a territory and returns that territory's translated name when
    /// one is found, otherwise the stored text unchanged, such as a tower label or Vector3 text.
    /// </summary>
    public string GetObjectName(bool AndTranslateIfPossible = false)
    {
        if (Territoire.GetByName(ObjectName) != null)
        {
            return Territoire.GetByName(ObjectName).GetTranslatedName();
        }
        return ObjectName;
    }

    /// <summary>
    /// Hands Create the sea vehicle's guide rather than the vehicle itself, so the position comes
    /// from that guide.
    /// </summary>
    public static CRDManager C(SeaVehicle vehicle, bool onlyToLocate = false)
    {
        CRDManager c = new CRDManager();
        return c.Create(vehicle.GetGuide(), onlyToLocate);
    }

    /// <summary>
    /// The string is resolved first, so when it names a territory the number that follows picks one
    /// of its towers; when tr ends up null the number matches no branch.
    /// </summary>
    public static CRDManager C(string territoire_Lguerrier_Vehicle, int tourNum, bool onlyToLocate = false)
    {
        CRDManager c = new CRDManager();
        return c.Create(territoire_Lguerrier_Vehicle, tourNum, onlyToLocate);
    }

    public static CRDManager C(LyokoGuide lyokoguide, bool onlyToLocate = false)
    {
        CRDManager c = new CRDManager();
        return c.Create(lyokoguide, onlyToLocate);
    }

    /// <summary>
    /// The territory is looked up before Create runs; a name that finds nothing becomes a null
    /// argument, which Create rejects with an exception.
    /// </summary>
    public static CRDManager C(string territoireName, string nomEmplacement, bool onlyToLocate = false)
    {
        CRDManager c = new CRDManager();
        return c.Create(Territoire.GetByName(territoireName), nomEmplacement, onlyToLocate);
    }

    public static CRDManager C(Vehicle vehicle, bool onlyToLocate = false)
    {
        CRDManager c = new CRDManager();
        return c.Create(vehicle.GetGuide(), onlyToLocate);
    }

    public Territoire GetTerritoire() => tr;

    public static CRDManager C(OverVehicle vehicle, bool onlyToLocate = false)
    {
        CRDManager c = new CRDManager();
        return c.Create(vehicle.GetGuide(), onlyToLocate);
    }

    public LyokoGuerrier GetLyokoGuerrier() => lgu;

    public Vector3 GetXYZloc() => XYZloc;

    /// <summary>
    /// tr is set from t first, then both vectors are overwritten with v3.
    /// </summary>
    public static CRDManager C(Territoire t, Vector3 v3, bool onlyToLocate = false)
    {
        CRDManager c = new CRDManager();
        return c.Create(t, v3, onlyToLocate);
    }

    public Vector3 GetXYZvirt() => XYZvirt;

    public static CRDManager C(string territoire_Lguerrier_Vehicle, Vector3 v3, bool onlyToLocate = false)
    {
        CRDManager c = new CRDManager();
        return c.Create(territoire_Lguerrier_Vehicle, v3, onlyToLocate);
    }

    /// <summary>
    /// onlyToLocate is cast from the last element, so every caller must end the list with a bool.
    /// Arguments are matched by exact runtime type, so a subclass only matches where it is listed
    /// by name, as TerritoireCarthage is.
    /// </summary>
    private CRDManager Create(params object[] objL)
    {
        bool onlyToLocate = (bool)objL[objL.Length - 1];
        object[] arguments = objL;
        foreach (object newValue in arguments)
        {
            // A null argument aborts with an exception, and the partly filled instance is not
            // returned.
            if (newValue is null)
            {
                throw new System.Exception("CRD MANAGER: " + newValue + " is NULL");
            }
            // The flag was already read above, so it is skipped here.
            if (newValue.GetType() == typeof(bool))
            {
                continue;
            }
            Debug.Log("newValue " + newValue + " // " + newValue.GetType());
            if (newValue.GetType() == typeof(LyokoGuide))
            {
                LyokoGuide lg = newValue as LyokoGuide;
                ObjectName = lg.nom;
                tr = lg.GetTerritoire();
                // With onlyToLocate true, XYZvirt keeps its previous value, which is zero on a
                // fresh instance.
                if (!onlyToLocate)
                {
                    XYZvirt = lg.GetCrdToVirt();
                }
                XYZloc = lg.GetPosToVirt();
                Debug.Log("CRDManager_TargetLGuide " + lg.nom);
                continue;
            }
            if (newValue.GetType() == typeof(LyokoGuerrier))
            {
                LyokoGuerrier lguerrier = newValue as LyokoGuerrier;
                lgu = lguerrier;
                ObjectName = lguerrier.nom;
                // A warrior that is not virtualised has no territory; tr is cleared and both
                // vectors keep their values.
                if (lguerrier.IsVirt())
                {
                    tr = lguerrier.GetGuide().GetTerritoire();
                    if (!onlyToLocate)
                    {
                        XYZvirt = lguerrier.GetGuide().GetCrdToVirt();
                    }
                    XYZloc = lguerrier.GetGuide().GetPosToVirt();
                }
                else
                {
                    tr = null;
                }

                Debug.Log("CRDManager_TargetLGuerrier " + ObjectName);
                continue;
            }
            // Every argument that gets past the guide and warrior branches clears lgu, so a stored
            // warrior survives only if no later argument reaches this line.
            lgu = null;
            if (newValue.GetType() == typeof(Vehicle))
            {
                vehicle = newValue as Vehicle;
                ObjectName = vehicle.nom;
                if (vehicle.IsMater())
                {
                    tr = vehicle.GetGuide().GetTerritoire();
                    if (!onlyToLocate)
                    {
                        XYZvirt = vehicle.GetGuide().GetCrdToVirt();
                    }
                    XYZloc = vehicle.GetGuide().GetPosToVirt();
                }
                else
                {
                    tr = null;
                }
                continue;
            }
            // vehicle is cleared the same way; the vehicle-name branch below sets it again.
            vehicle = null;
            // XYZvirt copies XYZloc as it stands, which is zero when the territory is the first
            // argument.
            if (newValue.GetType() == typeof(Territoire) || newValue.GetType() == typeof(TerritoireCarthage))
            {
                tr = newValue as Territoire;
                ObjectName = tr.GetNom();
                XYZvirt = XYZloc;
                continue;
            }
            // Tower numbers are 1-based: 3 selects listeTours[2]. This needs tr from an earlier
            // argument.
            if (tr != null && newValue.GetType() == typeof(int))
            {
                int i2 = (int)newValue;
                tour = tr.listeTours[i2 - 1];
                if (!onlyToLocate)
                {
                    XYZvirt = tour.GetCrdToVirt();
                }
                XYZloc = tour.GetPosToVirt();
                continue;
            }
            // The assignment inside this condition runs for every string argument. ObjectName
            // therefore holds the raw string until a later branch replaces it. The superscan tower
            // comes from the ID held by ActionsF.superscan.
            if (newValue.GetType() == typeof(string) && ((ObjectName = newValue as string) == "superscant" || ObjectName == "tsuperscan"))
            {
                int idUniv_tour_aff = ActionsF.superscan.IDUniv_tour_aff;
                Tour byUnivID = Tour.GetByUnivID(idUniv_tour_aff);
                tour = byUnivID;
                if (!onlyToLocate)
                {
                    XYZvirt = tour.GetCrdToVirt();
                }
                XYZloc = tour.GetPosToVirt();
                tr = tour.GetTerritoire();
                // Builds a label from the translated territory name, the translated word for
                // "tour" and the tower's per-sector ID.
                ObjectName = string.Format("{0} -  {1}: {2}", tr.GetTranslatedName(), MSG.GetWord("tour"), tour.GetDisplayableID_perSector());
                Debug.Log("CRDManager_TargetTourSuperscan");
                continue;
            }
            // String arguments are tried in this order: superscan, territory, warrior, sea
            // vehicle, vehicle, then location inside tr; the first match ends the argument's
            // handling.
            if (newValue.GetType() == typeof(string) && Territoire.IsATerritoire(newValue as string, false, false))
            {
                Debug.Log("Territoire.IsATerritoire(newValue '" + newValue + "' as String)");
                tr = Territoire.GetByName(newValue as string);
                if (tr == null)
                {
                    Debug.LogError("tr NOT FOUND for " + newValue);
                }
                ObjectName = tr.GetNom();
                XYZvirt = XYZloc;
                continue;
            }
            if (newValue.GetType() == typeof(string) && LyokoGuerrier.IsLyokoGuerrier(newValue as string))
            {
                Debug.Log("LyokoGuerrier.IsLyokoGuerrier(newValue '" + newValue + "' as String)");
                lgu = LyokoGuerrier.GetByName(newValue as string);
                ObjectName = lgu.nom;
                if (lgu.IsVirt())
                {
                    tr = lgu.GetGuide().GetTerritoire();
                    if (!onlyToLocate)
                    {
                        XYZvirt = lgu.GetGuide().GetCrdToVirt();
                    }
                    XYZloc = lgu.GetGuide().GetPosToVirt();
                }
                else
                {
                    tr = null;
                }
                continue;
            }
            // This check runs before the general vehicle check; the match is cast to SeaVehicle
            // and kept in seav, which no branch clears.
            if (newValue.GetType() == typeof(string) && SeaVehicle.IsSeaVehicle(newValue as string))
            {
                Debug.Log("SeaVehicle.IsSeaVehicle(newValue '" + newValue + "' as String)");
                seav = (SeaVehicle)Vehicle.GetByName(newValue as string);
                ObjectName = seav.GetNom();
                if (seav.IsMater())
                {
                    tr = seav.GetGuide().GetTerritoire();
                    if (!onlyToLocate)
                    {
                        XYZvirt = seav.GetGuide().GetCrdToVirt();
                    }
                    XYZloc = seav.GetGuide().GetPosToVirt();
                }
                else
                {
                    tr = null;
                }
                Debug.Log("CRDManager_TargetSeaV " + newValue);
                continue;
            }
            if (newValue.GetType() == typeof(string) && Vehicle.IsVehicle(newValue as string))
            {
                Debug.Log("Vehicle.IsVehicle(newValue '" + newValue + "' as String)");
                vehicle = Vehicle.GetByName(newValue as string);
                ObjectName = vehicle.nom;
                if (vehicle.IsMater())
                {
                    tr = vehicle.GetGuide().GetTerritoire();
                    if (!onlyToLocate)
                    {
                        XYZvirt = vehicle.GetGuide().GetCrdToVirt();
                    }
                    XYZloc = vehicle.GetGuide().GetPosToVirt();
                }
                else
                {
                    tr = null;
                }
                Debug.Log("CRDManager_TargetOverV " + newValue);
                continue;
            }
            // Reached only by strings no earlier branch recognised; they are looked up as location
            // names within the current territory.
            if (newValue.GetType() == typeof(string) && tr != null)
            {
                string nT = newValue.ToString();
                Debug.Log("testNewValueToString " + nT);
                // Relies on the returned object's implicit boolean conversion; a territory name
                // reaching this point is logged and skipped.
                if (Territoire.GetByName(nT))
                {
                    Debug.LogError("value shouldn't be recognized as sector here");
                    continue;
                }
                if (tr.GetEmplacementByName(nT) != null)
                {
                    if (tr.GetEmplacementByName(nT).GetComponent<Tour>())
                    {
                        int tourNum = -1;
                        // A numeric string is used as it is; otherwise the first four characters
                        // are dropped. For example, a four-character prefix followed by "12" gives
                        // "12" and listeTours[11].
                        if (!int.TryParse(nT, out tourNum))
                        {
                            nT = nT.Substring(4);
                        }
                        tour = tr.listeTours[int.Parse(nT) - 1];
                        if (!onlyToLocate)
                        {
                            XYZvirt = tour.GetCrdToVirt();
                        }
                        XYZloc = tour.GetPosToVirt();
                        ObjectName = MSG.GetWord("tour") + " " + nT;

                        Debug.Log("CRDManager_TargetTour " + nT);
                        continue;
                    }
                    // For a location that is not a tower, XYZloc is its localPosition and
                    // ObjectName stays as the raw location name.
                    XYZloc = tr.GetEmplacementByName(nT).transform.localPosition;
                    if (!onlyToLocate)
                    {
                        if (tr.GetEmplacementByName(nT).GetComponent<LyokoElement>() || tr.GetEmplacementByName(nT).GetComponent<CarthageElement>())
                        {
                            XYZvirt = tr.GetEmplacementByName(nT).GetComponent<LyokoElement>().GetCrdToVirt();

                            Debug.Log("CRDManager_TargetEmplacement " + nT + " onSector " + tr.GetTranslatedName());
                        }
                        else
                        {
                            Debug.LogWarning("emplacement '" + nT + "' , it's lyokoElement hasn't been found");
                        }
                    }
                    continue;
                }
                Debug.Log("tr.GetEmplacementByName(nT) " + nT + " is NULL");
            }
            else if (newValue.GetType() == typeof(string))
            {
                Debug.Log("No Sector in 1st value to test the 2nd value: " + newValue);
            }
            // Also reached by strings that matched nothing; a Vector3 sets both vectors whatever
            // onlyToLocate says, and its text becomes the name.
            if (newValue.GetType() == typeof(Vector3))
            {
                XYZvirt = (Vector3)newValue;
                XYZloc = (Vector3)newValue;
                ObjectName = XYZloc.ToString();
                Debug.Log("CRDManager_TargetVector3 " + newValue);
            }
        }
        // Returns this instance so each static overload can hand it straight back.
        return this;
    }

    public static CRDManager C(Territoire t, string nomEmplacement, bool onlyToLocate = false)
    {
        CRDManager c = new CRDManager();
        return c.Create(t, nomEmplacement, onlyToLocate);
    }

    public static CRDManager C(GameObject gb, bool onlyToLocate = false)
    {
        CRDManager c = new CRDManager();
        return c.Create(gb, onlyToLocate);
    }

    public Tour GetTour() => tour;

    public Vehicle GetVehicle() => vehicle;

    public static CRDManager C(string s, bool onlyToLocate = false)
    {
        CRDManager c = new CRDManager();
        return c.Create(s, onlyToLocate);
    }

    /// <summary>
    /// Passes the warrior's guide rather than the warrior, so the position is read through that
    /// guide.
    /// </summary>
    public static CRDManager C(LyokoGuerrier lguerrier, bool onlyToLocate = false)
    {
        CRDManager c = new CRDManager();
        return c.Create(lguerrier.GetGuide(), onlyToLocate);
    }

    /// <summary>
    /// The territory comes first so that the tower number that follows can be resolved within it.
    /// </summary>
    public static CRDManager C(Territoire t, int tourNum, bool onlyToLocate = false)
    {
        CRDManager c = new CRDManager();
        return c.Create(t, tourNum, onlyToLocate);
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static CRDManager Exit(SeaVehicle vehicle, bool onlyToLocate = true) { return C(vehicle, onlyToLocate); }
    /// <summary>
    /// Like Exit above, these default onlyToLocate to true, so only XYZloc is filled and XYZvirt
    /// stays zero.
    /// </summary>
    public static CRDManager NDown(SeaVehicle vehicle, bool onlyToLocate = true) { return C(vehicle, onlyToLocate); }
    public static CRDManager NUp(SeaVehicle vehicle, bool onlyToLocate = true) { return C(vehicle, onlyToLocate); }
    public static CRDManager Entry(SeaVehicle vehicle, bool onlyToLocate = true) { return C(vehicle, onlyToLocate); }
    /// <summary>
    /// Defaults to false, so both vectors are filled; GetNextFreeCRD below has no default and needs
    /// the flag from its caller.
    /// </summary>
    public static CRDManager CalculPositionOBJETsurSI(LyokoGuide lyokoguide, bool onlyToLocate = false) { return C(lyokoguide, onlyToLocate); }
    public static CRDManager GetNextFreeCRD(LyokoGuide lyokoguide, bool onlyToLocate) { return C(lyokoguide, onlyToLocate); }
}
