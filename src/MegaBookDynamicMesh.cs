/*
 * Supplies mesh data (triangles, vertices, UVs, second UVs, colors) and material info for a book
 * page, read from the shared mesh and Renderer on this GameObject. Each mesh getter first caches
 * the MeshFilter's shared mesh if none is set, then returns that mesh's array, or an empty array
 * if no mesh is found. The page and front arguments are ignored here, and the methods are virtual,
 * so a derived class may return data per page.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

public class MegaBookDynamicMesh : MonoBehaviour
{
    public MeshFilter mf;
    /// <summary>
    /// Cached mesh. If it is assigned beforehand, the MeshFilter is never queried.
    /// </summary>
    public Mesh mesh;

    public virtual int[] GetTris(int page, bool front, int m) {



        // The Unity bool check treats a destroyed mesh as missing, so the lookup runs again.
        if (!(bool)this.mesh) {
            this.mf = this.gameObject.GetComponent<MeshFilter>();
            if ((bool)this.mf) {
                this.mesh = this.mf.sharedMesh;
            }

        }

        if ((bool)this.mesh) {
            // m is the submesh index. The result indexes into the array that GetVertices returns.
            return (this.mesh.GetTriangles(m));
        }

        return new int[0];
    }

    public virtual Vector3[] GetVertices(int page, bool front) {
        if (!(bool)this.mesh) {
            this.mf = this.gameObject.GetComponent<MeshFilter>();
            if ((bool)this.mf) {
                this.mesh = this.mf.sharedMesh;
            }
        }

        if ((bool)this.mesh) {
            return (this.mesh.vertices);
        }

        return new Vector3[0];
    }

    public virtual Vector2[] GetUVs(int page, bool front) {
        if (!(bool)this.mesh) {
            this.mf = this.gameObject.GetComponent<MeshFilter>();
            if ((bool)this.mf) {
                this.mesh = this.mf.sharedMesh;
            }
        }

        if ((bool)this.mesh) {
            return (this.mesh.uv);
        }

        return new Vector2[0];
    }

    public virtual Vector2[] GetUV2s(int page, bool front) {
        if (!(bool)this.mesh) {
            this.mf = this.gameObject.GetComponent<MeshFilter>();
            if ((bool)this.mf) {
                this.mesh = this.mf.sharedMesh;
            }
        }

        if ((bool)this.mesh) {
            return (this.mesh.uv2);
        }

        return new Vector2[0];
    }

    public virtual Color[] GetColors(int page, bool front) {
        if (!(bool)this.mesh) {
            this.mf = this.gameObject.GetComponent<MeshFilter>();
            if ((bool)this.mf) {
                this.mesh = this.mf.sharedMesh;
            }
        }

        if ((bool)this.mesh) {
            return (this.mesh.colors);
        }

        return new Color[0];
    }

    /// <summary>
    /// Only resolves and caches the mesh. Calling it first spares the getters the lookup.
    /// </summary>
    public virtual void BuildMesh(int page, bool front) {
        if (!(bool)this.mesh) {
            this.mf = this.gameObject.GetComponent<MeshFilter>();
            if ((bool)this.mf) {
                this.mesh = this.mf.sharedMesh;
            }
        }
    }

    public virtual int GetNumMaterials(int page, bool front) {
        // Not cached, so the Renderer is looked up on every call. Returns 0 when there is no
        // Renderer.
        Renderer r = GetComponent<Renderer>();

        if ((bool)r) {
            return (r.sharedMaterials.Length);
        }

        return 0;
    }

    public virtual UnityEngine.Material GetMaterial(int page, bool front, int i) {
        Renderer r = GetComponent<Renderer>();

        if ((bool)r) {
            // i must lie in 0 to GetNumMaterials minus 1, or the array access throws.
            return (r.sharedMaterials[i]);
        }

        return null;
    }
}
