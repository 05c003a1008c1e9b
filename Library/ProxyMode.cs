// ProxyMode: where the printed pages are made, on this machine or by the print service
namespace Library {
  public enum ProxyMode { Local, Service }
}
