/*
 * Provides command handlers that ignore their string argument and each return a fixed result:
 * twelve return true and eighteen return false. None reads cmd or touches shared state, so they
 * can be called in any order and with any input, null included. Shedulde<T> accepts one value and
 * does nothing with it.
 */
using UnityEngine;

public class CommandsSub : MonoBehaviour
{
    /// <summary>
    /// Rejects every command, null or empty included, because cmd is never examined.
    /// </summary>
    public static bool __BB_OBFUSCATOR_28(string cmd)
    {
        return false;
    }

    public static bool __BB_OBFUSCATOR_22(string cmd)
    {
        return false;
    }

    public static bool __BB_OBFUSCATOR_27(string cmd)
    {
        return false;
    }

    public static bool __BB_OBFUSCATOR_0(string cmd)
    {
        return false;
    }

    /// <summary>
    /// This is the first handler that accepts every command without checking it.
    /// </summary>
    public static bool __BB_OBFUSCATOR_25(string cmd)
    {
        return true;
    }

    /// <summary>
    /// Accepts any cmd without inspecting it, like the other true-returning handlers.
    /// </summary>
    public static bool ClavierCMD(string cmd)
    {
        return true;
    }

    public static bool __BB_OBFUSCATOR_7(string cmd)
    {
        return false;
    }

    public static bool __BB_OBFUSCATOR_5(string cmd)
    {
        return false;
    }

    public static bool __BB_OBFUSCATOR_20(string cmd)
    {
        return true;
    }

    public static bool __BB_OBFUSCATOR_11(string cmd)
    {
        return true;
    }

    public static bool __BB_OBFUSCATOR_13(string cmd)
    {
        return false;
    }

    public static bool __BB_OBFUSCATOR_26(string cmd)
    {
        return false;
    }

    public static bool __BB_OBFUSCATOR_19(string cmd)
    {
        return false;
    }

    public static bool __BB_OBFUSCATOR_14(string cmd)
    {
        return true;
    }

    public static bool __BB_OBFUSCATOR_1(string cmd)
    {
        return true;
    }

    public static bool __BB_OBFUSCATOR_2(string cmd)
    {
        return true;
    }

    public static bool __BB_OBFUSCATOR_17(string cmd)
    {
        return false;
    }

    public static bool __BB_OBFUSCATOR_6(string cmd)
    {
        return false;
    }

    public static bool __BB_OBFUSCATOR_15(string cmd)
    {
        return false;
    }

    public static bool __BB_OBFUSCATOR_9(string cmd)
    {
        return false;
    }

    public static bool __BB_OBFUSCATOR_4(string cmd)
    {
        return true;
    }

    public static bool __BB_OBFUSCATOR_3(string cmd)
    {
        return true;
    }

    public static bool __BB_OBFUSCATOR_24(string cmd)
    {
        return true;
    }

    /// <summary>
    /// CommandsOther's method of the same name posts a message for two known strings. This one
    /// emits nothing and accepts every input.
    /// </summary>
    public static bool __BB_OBFUSCATOR_12(string cmd)
    {
        return true;
    }

    public static bool __BB_OBFUSCATOR_23(string cmd)
    {
        return false;
    }

    public static bool __BB_OBFUSCATOR_16(string cmd)
    {
        return false;
    }

    public static bool __BB_OBFUSCATOR_21(string cmd)
    {
        return false;
    }

    /// <summary>
    /// T has no constraint, so a value of any type is accepted. The body is empty, so the value is
    /// never stored or called.
    /// </summary>
    public void Shedulde<T>(T fonctions)
    {
    }

    public static bool __BB_OBFUSCATOR_8(string cmd)
    {
        return true;
    }

    public static bool __BB_OBFUSCATOR_18(string cmd)
    {
        return false;
    }

    /// <summary>
    /// Like every handler here it has no side effects, so its false result depends on nothing.
    /// </summary>
    public static bool __BB_OBFUSCATOR_10(string cmd)
    {
        return false;
    }
}
