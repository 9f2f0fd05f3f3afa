/*
 * Unity component with no behaviour, only three serialized public Shader fields.
 */
using UnityEngine;

public class ShaderLoader : MonoBehaviour {
    public Shader shaderCMB;

    public Shader shaderMBC;

    public Shader cmdx11;
}
