/// <summary>
/// A WolfSound subtype that adds nothing, so only its type tells it apart.
/// </summary>
public class CrawlerSound : WolfSound {
}
