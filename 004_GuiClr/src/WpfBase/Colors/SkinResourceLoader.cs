/*
 * Builds pack URIs and ResourceDictionary objects for the dark or light colour XAML stored in a
 * named assembly; the parameterless constructor uses the assembly that contains this class.
 */
using GuiClr.WpfBase.Enums;
using System;
using System.Reflection;
using System.Windows;

namespace GuiClr.WpfBase.Colors
{
    public class SkinResourceLoader : ISkinResourceLoader
    {
        private string m_assembly;

        public SkinResourceLoader()
            : this(Assembly.GetExecutingAssembly().GetName().Name)
        {
        }

        public SkinResourceLoader(string assembly)
        {
            m_assembly = assembly;
        }

        public ResourceDictionary GetSkinResourceDictionary(Skin skin)
        {
            return new ResourceDictionary()
            {
                Source = GetSkinResourceUri(skin)
            };
        }

        public Uri GetSkinResourceUri(Skin skin)
        {
            Uri uri;
            // Any skin other than Dark falls back to the light colours.
            if (skin == Skin.Dark)
                uri = new Uri("pack://application:,,,/" + m_assembly + ";component/Colors/DarkSkinColors.xaml");
            else
                uri = new Uri("pack://application:,,,/" + m_assembly + ";component/Colors/LightSkinColors.xaml");

            return uri;
        }
    }
}
