// Stand-in for TextMesh Pro, not the real package: only the text that the scripts set.
namespace TMPro
{
    public class TextMeshProUGUI
    {
        public string text;
        public bool enabled = true;
    }
}
