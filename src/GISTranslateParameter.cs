/// <summary>
/// One replacement pair; ID is set on save and used to delete.
/// </summary>
public class GISTranslateParameter
{


    public string Text1 { get; set; } // tagilicak text
    public string Text2 { get; set; } // tagilanacak yeni deger
    public string ID { get; set; } //tagil kayidi idsi

}
