/// <summary>
/// Id/Text pair with an int key and an unset string.
/// </summary>
public class KaynakTipDto
{
    public int Id { get; set; }
    public string Text { get; set; }
}
