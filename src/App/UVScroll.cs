/*
 * Scrolls the renderer's main texture by adding velocity times frame time to an offset each frame.
 * Awake caches the material and the shared property ID, and Update does nothing when no renderer
 * was found.
 */
using UnityEngine;

namespace App {
public class UVScroll : MonoBehaviour
{
    private Material _material;
    
    [SerializeField]
    private Vector2 _velocity = Vector2.zero;

    private Vector2 _offset = Vector2.zero;
    
    void Awake() {
        Renderer renderer = GetComponent<Renderer>();

        if(renderer == null) {
            return;
        }
        
        _material = renderer.material;
        
        if(ShaderProp_MainTex == 0) {
            ShaderProp_MainTex = Shader.PropertyToID("_MainTex");
        }
    }

    private static int ShaderProp_MainTex = 0;
    
    void Update()
    {
        if (_material == null) {
            return;
        }
        
        // Mathf.Repeat wraps into [0,1): 0.9 plus 0.2 becomes 0.1, so the offset stays bounded.
        _offset.x = Mathf.Repeat( _offset.x + _velocity.x * Time.deltaTime, 1.0f );
        _offset.y = Mathf.Repeat( _offset.y + _velocity.y * Time.deltaTime, 1.0f );
        _material.SetTextureOffset( ShaderProp_MainTex, _offset );
    }
}
}
