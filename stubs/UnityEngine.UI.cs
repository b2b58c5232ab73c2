// Stand-in for Unity's UI Image: the gauge's fill.
namespace UnityEngine.UI;

public class Image : MonoBehaviour
{
    public float fillAmount;
}
