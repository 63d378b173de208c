/*
 * Holds a URL string exactly as given, null included.
 */
namespace com.beltelor.LORVARELLib.Data {
  public class Url {
    public readonly string url;

    public Url(string url) { this.url = url; }
  }
}
