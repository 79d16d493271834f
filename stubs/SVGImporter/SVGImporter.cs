// Stand-in for the SVGImporter asset (SVGRenderer, SVGAsset, SVGFrameAnimator): the renderer keeps
// its colour, asset and sorting; nothing is drawn.
using UnityEngine;

namespace SVGImporter
{
    public class SVGAsset : Object
    {
        public SVGAsset(string name) { this.name = name; }
    }

    public class SVGRenderer : Renderer
    {
        public Color color = Color.white;
        public SVGAsset vectorGraphics;
    }

    public class SVGFrameAnimator : MonoBehaviour
    {
    }
}
