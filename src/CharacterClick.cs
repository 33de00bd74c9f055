using UnityEngine;
using UnityEngine.UI;

public class CharacterClick : MonoBehaviour
{
    public int number;
    // Start is called before the first frame update
    void Start()
    {
        Debug.Log("Number is ::::"+number);
    }


   public void ClickMe()
    {
        Debug.Log("Character Click");
        LevelsMap.OnLevelSelected(number);
    }
}
