/*
 * Appends twenty stockobject entries to xlist, each built from the current myx fields.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class company : MonoBehaviour
{
    private void listadd()
    {
        for (int i = 0; i < 20; i++)
        {
            // Nothing clears xlist here, so every call adds twenty more.
            xlist.Add(new stockobject(myxname, myxshare, myxprice, myxstate, myxtym));
        }
    }
}
