/*
 * Builds, in edit mode as well as play mode, a flat quad mesh sized to a sprite's texture in
 * pixels and gives it an unlit transparent material that shows that texture. Awake only fills in
 * what is missing: an existing mesh is kept, and the material is replaced only when it does not
 * use the Unlit/Transparent shader.
 */
using UnityEngine;

namespace App
{
    [ExecuteInEditMode]
    public class QuadSpriteRenderer : MonoBehaviour
    {
        [SerializeField] private Sprite _sprite;

        void Awake()
        {
            // Without a sprite nothing is created, and any renderer or filter already on the
            // object is left as it is.
            if(_sprite == null) return;
                
            var renderer = gameObject.GetOrAddComponent<MeshRenderer>();
            var filter = gameObject.GetOrAddComponent<MeshFilter>();

            if(filter.sharedMesh == null)
            {
                filter.sharedMesh = BuildQuad(_sprite.texture.width, _sprite.texture.height);
            }
            if(renderer.sharedMaterial == null || renderer.sharedMaterial.shader.name != "Unlit/Transparent") {
                var mat = new Material(Shader.Find("Unlit/Transparent"));
                mat.SetTexture("_MainTex", _sprite.texture);
                renderer.material = mat;
            }
        }

       /// <summary>
       /// The quad is centred on the origin in the XY plane at one unit per texture pixel, so a
       /// 256×128 texture gives corners at (±128, ±64, 0). The UVs span the whole texture, not the
       /// sprite's rect.
       /// </summary>
       static Mesh BuildQuad(float width, float height)
        {
            var mesh = new Mesh();
            var vertices = new Vector3[4];

            float halfHeight = height * 0.5f;
            float halfWidth  = width  * 0.5f;

            vertices[0] = new Vector3(-halfWidth, -halfHeight, 0f);
            vertices[1] = new Vector3(-halfWidth,  halfHeight, 0f);

            vertices[2] = new Vector3( halfWidth, -halfHeight, 0f);
            vertices[3] = new Vector3( halfWidth,  halfHeight, 0f);

            var uv = new Vector2[vertices.Length];
            uv[0] = new Vector2(0, 0);
            uv[1] = new Vector2(0, 1);
            uv[2] = new Vector2(1, 0);
            uv[3] = new Vector2(1, 1);

            // Both triangles wind clockwise when viewed from negative Z, which is the side Unity
            // renders as the front.
            var tri = new int[6]{ 
                0, 1, 2,    
                3, 2, 1
            };

            var normals = new Vector3[vertices.Length];
            for(int i=0;i<normals.Length; ++i) normals[i] = Vector3.forward;

            mesh.vertices  = vertices;
            mesh.uv        = uv;
            mesh.triangles = tri;
            mesh.normals   = normals;

            return mesh;
        }
    }
}
