// Imported by 014 (MqttClient) without using anything from it: declared empty, like Zalvivan.Net.Utils.
namespace Zalvivan.V1.Extensions
{
}
