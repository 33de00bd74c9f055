using UnityEngine;
using UnityEngine.UI;

public class CharacterClick : MonoBehaviour
{
    public int number;
    // Start is called before the first frame update
    void Start()
    {
     // Overwrites any Inspector value, so every instance selects level 1.
     number=1;
        Debug.Log("Number is ::::"+number);
    }


   public void ClickMe()
    {
        Debug.Log("Character Click");
        LevelsMap.OnLevelSelected(number);
    }
}
