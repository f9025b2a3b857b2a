/*
 * Subclass of the UI Button that adds a public Action callback and references to one GameObject
 * and one Button.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Xml.Serialization;
public class Ic555 : UnityEngine.UI.Button, IPointerClickHandler
{
    #region Public Properties
    public Action Callback;
    public GameObject my;
    public Button me;

    #endregion
    private int _value;
    private Button baseButton;
    private string _text = "Button Text";

}
