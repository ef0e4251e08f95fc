namespace HotelMaster
{
    /// <summary>
    /// Home of helpers the screens call; it holds no state.
    /// </summary>
    internal static class ImagePopUp
    {
        internal static void ShowForm(System.Windows.Forms.Form form, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 40:
                    {
                        form.Show();
                        return;
                    }
                }
            }
        }
        internal static void ShowMessage(string message, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 12:
                    {
                        System.Windows.Forms.MessageBox.Show(message);
                        return;
                    }
                }
            }
        }
        internal static string GetValue(System.Configuration.KeyValueConfigurationElement element, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 56:
                    {
                        return element.Value;
                    }
                }
            }
        }
    }
}
