/*
 * Pairs a button's label text with the Action to run for it; the constructor only stores both
 * values.
 */
using System;
using UnityEngine;
using UnityEngine.Networking;
using System.Security;

namespace Solmevio
{
    [Serializable]
    public class ButtonConfig
    {
        public string text;
        public Action callback;

        public ButtonConfig(string text, Action cb)
        {
            this.text = text;
            this.callback = cb;
        }
    }
}
