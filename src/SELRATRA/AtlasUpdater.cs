using System.Collections.Generic;
using UnityEngine;
#if UI_UGUI
using UnityEngine.UI;
#endif

namespace SELRATRA
{
    public class AtlasUpdater : MonoBehaviour
    {
        public List<AtlasInfo> m_AtlasList;

        // Start is called before the first frame update
        void Start()
        {
        }

        // Update is called once per frame
        void Update()
        {
        }

        [System.Serializable]
        public class AtlasInfo
        {
            public UIAtlas atlas;
            public UnityEngine.Object imageDirectory;
        }
    }
}
