/*
 * Declares a callback type that takes an exception and a message and returns nothing.
 */
using System;

namespace DalleTo.SIGAPI.Services.SAT.DescargaCFDI
{
    public delegate void Guardalog_method(Exception ex, string Msg);
}
