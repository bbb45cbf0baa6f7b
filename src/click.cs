using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Click handler on the enemy object. OnMouseDown and OnMouseUp fire only if the object has a
/// collider.
/// </summary>
public class click : MonoBehaviour
{
  
    public Text Score;
    int score;
    int HP = 20; // фиксированное значение
    public Text HelfPoint; // для отображения хелф поинтов
    public Text Wins; // для отоьражения победы
    // Start is called before the first frame update
    void Start()
    {
        Wins.text = ""; // при старте игры не отображается 
        setCount(); // вызывает events
    }
    void OnMouseDown()  // при клике
    {
        // Dividing by 1.5 here and multiplying by 1.5 in OnMouseUp returns the object to its
        // original size. Change both factors together.
        transform.localScale = new Vector2(transform.localScale.x / 1.5f, transform.localScale.y / 1.5f); // уменьшение размера объекта
        score++;  // начисление очков за клик 
        HP--; // уменьшение ХП в тот момент когда игрок нажал кнопку атаки
        setCount(); // вызов events
    }
    void OnMouseUp() // событие клика
    {
        transform.localScale = new Vector2(transform.localScale.x *1.5f, transform.localScale.y * 1.5f); // увеличение размера объекта обратно
    }

   void setCount() // events
    {
        Score.text = "Голда " + score.ToString();  // отоьражение текущих очков
        HelfPoint.text = HP.ToString() + "/20";  // отображение текущего ХП
        // HP never drops below zero here, because the object is gone once it reaches zero.
        if (HP == 0) // если хп равно 0
        {
            Wins.text = "Вы победили монстра"; // то отображается победа
            Destroy(HelfPoint); // пропадает текст здоровья
            // Destroy takes effect after the current frame, so the UI updates above still show
            // this hit, for example "0/20".
            Destroy(gameObject); // погибает объект
        }
    }
}
