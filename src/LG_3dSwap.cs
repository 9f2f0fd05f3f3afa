/*
 * Replaces the character model shown by this Unity object. When a skinned container is assigned,
 * it clears the container and instantiates a skinned prefab loaded from Resources; otherwise it
 * swaps the mesh on one of two MeshFilter/MeshRenderer pairs. SetLyokoModel does this work,
 * getting its prefab path from GetSkinnedMeshPrefab, and the two methods at the end forward to it.
 * SetMaterCodeModel fills the first pair from the "aelita" entry and a scene texture, and
 * SetShadowMode updates every skinned renderer under this object.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;

using DG.Tweening;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using IFSCL;

public class LG_3dSwap : MonoBehaviour
{
    public MeshFilter LGModel_mf;
    public MeshRenderer LGModel_mr;
    public MeshFilter LGModel2_mf;
    public MeshRenderer LGModel2_mr;

    public GameObject LGModel_skinnedContainer;
    
	
	//SET MATER CODE
	public void SetMaterCodeModel(int costumeID = 4)
    {
        Debug.Log("SetMaterCodeModel - costumeID: "+costumeID);
        // Only costume 3 picks the season 3 mesh and texture; any other value, including the
        // default 4, gets season 4.
        if(costumeID == 3)
        {
            LGModel_mf.mesh = RefLyokoLife.Get("aelita").model_S3_merged;
            LGModel_mr.material.SetTexture("_Texture", GameScene.Instance.materCodeSeason3_tex);
        }else{
            LGModel_mf.mesh = RefLyokoLife.Get("aelita").model_S4_merged;
            LGModel_mr.material.SetTexture("_Texture", GameScene.Instance.materCodeSeason4_tex);
        }
    }
	
	//GET PATH FOR SKINNED PREFABS
	public GameObject GetSkinnedMeshPrefab(string LGname = "", int costumeID = 4, bool isEarth = false){
        // For example, "Aelita" with costume 4 and isEarth false loads
        // "SkinnedMeshPrefabs/aelita_S4_Lyoko"; a missing asset yields null.
        string plantype = "Lyoko";
        if(isEarth){
            plantype = "Earth";
        }
		return Resources.Load("SkinnedMeshPrefabs/"+LGname.ToLower()+"_S"+costumeID+"_"+plantype) as GameObject;
    }
	
    /// <summary>
    /// Returns the new instance in skinned mode and null in mesh mode.
    /// </summary>
    public GameObject SetLyokoModel(string LGname, int costumeID = 4, int meshNum = 1, bool isEarth = false, RuntimeAnimatorController controller = null, bool isWireframe = false){
        RefLyokoLife refLife = RefLyokoLife.Get(LGname);
        MeshFilter mf = LGModel_mf;
        MeshRenderer mr = LGModel_mr;


        Debug.Log("Set "+LGname+" costumeID: "+ costumeID +" isEarth: "+isEarth);
        if(LGModel_skinnedContainer != null){
            foreach(Transform child in LGModel_skinnedContainer.transform){
                // Destroy is deferred to the end of the frame, so the loop below still visits the
                // old children too.
                Destroy(child.gameObject);
            }
            GameObject i = Instantiate(GetSkinnedMeshPrefab(LGname, costumeID, isEarth), LGModel_skinnedContainer.transform);
            
            foreach(Transform child in LGModel_skinnedContainer.transform){
                child.gameObject.layer = LGModel_skinnedContainer.layer;
                
                // Only grandchildren are relayered; deeper descendants keep their own layer.
                foreach (Transform subtrans in child){
                    subtrans.gameObject.layer = LGModel_skinnedContainer.layer;
                }
                
            }
            
            if(controller != null)
                i.GetComponentInChildren<Animator>().runtimeAnimatorController = controller;
                
            return i;
        }else{


            // A meshNum other than 1 or 2 keeps the first pair without clearing its mesh first.
            if(meshNum == 1){
                mf = LGModel_mf;
                mf.mesh = null;
            }
            if(meshNum == 2){
                mf = LGModel2_mf;
                mr = LGModel2_mr;
                mf.mesh = null;
            }
            if(mf != null){
                // For meshNum 1 or 2, a costume other than 3 or 4 leaves the mesh cleared.
                if(costumeID == 4){
                    mf.mesh = refLife.model_S4_merged;
                }else if(costumeID == 3){
                    mf.mesh = refLife.model_S3_merged;
                }
                if(isWireframe){
                    // For example, "Aelita" with costume 3 loads "Wireframes/aelita_S3_Wireframe".
                    mr.material.SetTexture("_Texture", Resources.Load("Wireframes/"+LGname.ToLower()+"_S"+costumeID+"_Wireframe") as Texture);
                }
            }

            return null;
        }
    }

    public void SetShadowMode(ShadowCastingMode ss){
        // By default this covers this object and its active descendants only.
        foreach(SkinnedMeshRenderer smr in GetComponentsInChildren<SkinnedMeshRenderer>()){
            smr.shadowCastingMode = ss;
        }
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public UnityEngine.GameObject ApplyLyokoModel(string LGname, int costumeID = 4, int meshNum = 1, bool isEarth = false, RuntimeAnimatorController controller = null, bool isWireframe = false) { return SetLyokoModel(LGname, costumeID, meshNum, isEarth, controller, isWireframe); }
    public UnityEngine.GameObject SwapLyokoModel(string LGname, int costumeID = 4, int meshNum = 1, bool isEarth = false, RuntimeAnimatorController controller = null, bool isWireframe = false) { return SetLyokoModel(LGname, costumeID, meshNum, isEarth, controller, isWireframe); }
}
