/*
 * Sets up one level button on the level select screen from saved progress. The button is clickable
 * and fully opaque only if the level before it has a _won key of 1; otherwise its collider is off
 * and its colors are dimmed. A second SVG renderer child is enabled only when this level's own
 * _won key is 1.
 */
using UnityEngine;

public class LevelState : MonoBehaviour
{
    public int current;
    public string diff;
    TextMesh text;
    SVGImporter.SVGRenderer sprite;
    float maxOpa;

    // Use this for initialization
    void Start() {
        text = GetComponentInChildren<TextMesh>();
        sprite = GetComponentsInChildren<SVGImporter.SVGRenderer>()[0];
        diff = LevelLoader.diff;
        if (PlayerPrefs.GetInt(diff + "level" + (current - 1) + "_won") == 1)
        {
            GetComponent<CircleCollider2D>().enabled = true;
            maxOpa = 1;
        }
        else
        {
            maxOpa = 0.3f;
            GetComponent<CircleCollider2D>().enabled = false;
            // Subtracting 180 of 255 alpha lowers each color's alpha by about 0.71.
            text.color -= (Color)new Color32(0,0,0,180);
            sprite.color -= (Color)new Color32(0,0,0,180);
        }
        if (PlayerPrefs.GetInt(diff + "level" + current + "_won") == 1)
        {
            GetComponentsInChildren<SVGImporter.SVGRenderer>()[1].enabled = true;

        }
        else
        {
            GetComponentsInChildren<SVGImporter.SVGRenderer>()[1].enabled = false;
        }
    }

    /// <summary>
    /// Only values strictly below maxOpa are applied, so a locked button never rises to 0.3.
    /// </summary>
    public void setOpacity(float a)
    {
        if (a < maxOpa)
        {
            text.color = new Color(1, 1, 1, a);
            sprite.color = new Color(1, 1, 1, a);
        }
    }
}
