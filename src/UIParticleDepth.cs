/*
 * Keeps a particle renderer drawn in step with its parent panel. In play mode it copies the
 * panel's sorting layer. On each render callback it sets the sorting order to the panel's index in
 * UIPanel.list and copies the material's render queue, writing only values that changed. It also
 * zeroes the widget size.
 */
using UnityEngine;

public class UIParticleDepth : UITexture
{
	int _savedOrder = -1; 

	int _savedRenderQ = -1;

    UIPanel _parentPanel;
    Renderer _renderer;

	protected override void Awake()
	{
		base.Awake();

        if (mPlayMode)
        {
            _parentPanel = UIPanel.Find(cachedTransform, true, cachedGameObject.layer);
            _renderer = GetComponent<Renderer>();
            _renderer.sortingLayerName = _parentPanel.sortingLayerName;


            material = _renderer.sharedMaterial;
       
            onRender = (mat) =>
            {
                int newOrder = UIPanel.list.IndexOf(_parentPanel);

                if (_savedOrder != newOrder)
                {
                    _savedOrder = _renderer.sortingOrder = newOrder;
                }

                int newRenderQ = mat.renderQueue;

                if (_savedRenderQ != newRenderQ)
                {
                    _savedRenderQ = _renderer.material.renderQueue = newRenderQ;
                }
            };
        }

        SetDimensions(0, 0);
    }
}
