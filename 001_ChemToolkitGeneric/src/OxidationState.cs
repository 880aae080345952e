using System;
using System.Text;

namespace ChemToolkit.Generic;

/// <summary>
/// Provides a mechanism to store oxidation states.
/// </summary>
public class OxidationState : ICloneable, IComparable
{
    /// <summary>
    /// Stores the charge.
    /// </summary>
    short _charge;

    /// <summary>
    /// Constructor
    /// </summary>
    public OxidationState()
    {
        _charge = 0;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public OxidationState(short charge)
    {
        _charge = charge;
    }

    /// <summary>
    /// Returns a string that represents the current OxidationState.
    /// </summary>
    /// <returns>A string that represents the current OxidationState.</returns>
    public override string ToString()
    {
        // Short form omits the magnitude 1: -1 gives "-" and -3 gives "3-".
        if (IsAnion() == true)
        {
            StringBuilder anionBuilder = new StringBuilder();
            if (_charge != -1)
            {
                // The sign is written after the number, so the magnitude is printed without its
                // minus.
                anionBuilder.Append(Math.Abs(_charge));
            }
            anionBuilder.Append('-');
            return anionBuilder.ToString();
        }
        if (IsCation() == true)
        {
            StringBuilder cationBuilder = new StringBuilder();
            // +1 gives "+" and +2 gives "2+".
            if (_charge != 1)
            {
                cationBuilder.Append(this._charge);
            }
            cationBuilder.Append('+');
            return cationBuilder.ToString();
        }
        // Zero is written as "0+"; the parser reads this back as +0 through the digits-then-"+"
        // rule.
        return "0+";
    }

    /// <summary>
    /// Returns a string that represents the full OxidationState.
    /// </summary>
    /// <returns>A string that represents the current OxidationState.</returns>
    public string ToFullString()
    {
        // Full form always prints the magnitude: -1 gives "1-" and +1 gives "1+".
        if (IsAnion() == true)
        {
            StringBuilder anionBuilder = new StringBuilder();
            anionBuilder.Append(Math.Abs(_charge));
            anionBuilder.Append('-');
            return anionBuilder.ToString();
        }
        if (IsCation() == true)
        {
            StringBuilder cationBuilder = new StringBuilder();
            cationBuilder.Append(this._charge);
            cationBuilder.Append('+');
            return cationBuilder.ToString();
        }
        return "0+";
    }

    /// <summary>
    /// Returns a value indicating whether the current OxidationState is the same as the specified System.Object.
    /// </summary>
    /// <param name="obj">The System.Object to compare with the current OxidationState.</param>
    /// <returns>If obj is OxidationState and its value is the same as this instance, true; otherwise, false.</returns>
    public override bool Equals(object? obj)
    {
        if (obj == null)
        {
            return false;
        }
        if (obj is OxidationState other && other._charge == this._charge)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Returns the hash code for the current instance.
    /// </summary>
    /// <returns>The hash code for the current instance.</returns>
    public override int GetHashCode()
    {
        // Hash depends only on the charge, matching Equals.
        return _charge.GetHashCode();

    }

    /// <summary>
    /// Returns an copy of the current instance.
    /// </summary>
    /// <returns>A copy of the current instance.</returns>
    public object Clone()
    {
        // A new instance is returned, so changes to the copy never affect the original.
        return new OxidationState(this._charge);
    }

    /// <summary>
    /// Compares the charge of the current instance of <see cref="OxidationState"/> with another object of the same type.
    /// </summary>
    /// <param name="obj">The object to be compared (must be an <see cref="OxidationState"/>).</param>
    /// <returns>
    /// A value indicating the relative position of this instance of <see cref="OxidationState"/> with the specified <paramref name="obj"/>:
    /// <para>1 if this instance is greater</para>
    /// <para>0 if this instance is equal</para>
    /// <para>-1 if this instance is less</para>
    /// </returns>
    public int CompareTo(object? obj)
    {
        // Null sorts below every instance, so any instance compares greater than null.
        if (obj == null)
        {
            return 1;
        }

        // A non-null argument that is not an OxidationState throws InvalidCastException rather
        // than returning a value.
        OxidationState other = (OxidationState)obj;
        if (this._charge > other._charge)
        {
            return 1;
        }
        if (this._charge < other._charge)
        {
            return -1;
        }
        return 0;
    }

    /// <summary>
    /// Obtains the short value representing an OxidationState.
    /// </summary>
    /// <remarks>
    /// This implicitly casts the <see cref="OxidationState"/> to a short.
    /// </remarks>
    public static implicit operator short(OxidationState oxidationState)
    {
        // A null instance throws NullReferenceException here.
        return oxidationState._charge;
    }

    /// <summary>
    /// Assigns an short to an OxidationState.
    /// </summary>
    /// <remarks>
    /// This explicitly casts a short to an <see cref="OxidationState"/>.
    /// </remarks>
    public static explicit operator OxidationState(short value)
    {
        OxidationState aOxidaitonState = new OxidationState(value);
        return aOxidaitonState;
    }

    /// <summary>
    /// Returns whether this OxidationState is an anion.
    /// </summary>
    /// <returns>If this instance is anion then returns true, otherwise false.</returns>
    public bool IsAnion()
    {
        if (this._charge < 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Returns whether this OxidationState is a cation.
    /// </summary>
    /// <returns>If this instance is cation then returns true, otherwise false.</returns>
    public bool IsCation()
    {
        if (0 < this._charge)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Tries to parse an input string into an OxidationState instance.
    /// </summary>
    /// <param name="oxidationStateName">string to be parsed into OxidationState.</param>
    /// <param name="oxidationState">Outputted OxidationState instance.</param>
    /// <returns>If parse is successful then returns true, otherwise false.</returns>
    public static bool TryParseOxidationState(string oxidationStateName, out OxidationState oxidationState)
    {
        // A charge is written as a formal charge is, so FormalCharge's rules read it. On a false
        // return the caller still gets a zero charge.
        bool parsed = FormalCharge.TryParseFormalCharge(oxidationStateName, out FormalCharge formalCharge);
        oxidationState = (OxidationState)(short)formalCharge;
        return parsed;
    }

    /// <summary>
    /// Parses an input string into an OxidationState instance.
    /// </summary>
    /// <param name="oxidationStateName">string to be parsed into OxidationState.</param>
    /// <returns>The parsed OxidationState instance.</returns>
    /// <exception cref="ArgumentOutOfRangeException">If the string cannot be read then exception is thrown.</exception>
    public static OxidationState ParseOxidationState(string oxidationStateName)
    {
        OxidationState oxidationState;
        if (TryParseOxidationState(oxidationStateName, out oxidationState) == true)
        {
            return oxidationState;
        }
        else
        {
            // Any text with no sign and not equal to "0", such as "5", reaches this throw.
            throw new ArgumentOutOfRangeException("Could not read formal charge.");
        }
    }

    /// <summary>
    /// Returns a value indicating whether the two instances of are equal.
    /// </summary>
    public static bool operator ==(OxidationState osa, OxidationState osb)
    {
        // Two nulls compare equal; a null and an instance never do.
        if (osa is null)
        {
            return osb is null;
        }
        // Equality depends only on the stored charge, so separate instances holding the same
        // charge compare equal.
        return osa.Equals(osb);
    }

    /// <summary>
    /// Returns a value indicating whether the two instances of are not equal.
    /// </summary>
    public static bool operator !=(OxidationState osa, OxidationState osb)
    {
        return !(osa == osb);
    }

    /// <summary>
    /// Returns a value indicating whether a specified OxidationState is less than another specified OxidationState.
    /// </summary>   
    public static bool operator <(OxidationState osa, OxidationState osb)
    {
        // The left operand must not be null; a null right operand counts as smaller than any
        // charge.
        return osa.CompareTo(osb) < 0;
    }

    /// <summary>
    /// Returns a value indicating whether a specified OxidationState is greater than another specified OxidationState.
    /// </summary>   
    public static bool operator >(OxidationState osa, OxidationState osb)
    {
        return osa.CompareTo(osb) > 0;
    }

    /// <summary>
    /// Returns a value indicating whether a specified OxidationState is less or equal than another specified OxidationState.
    /// </summary>   
    public static bool operator <=(OxidationState osa, OxidationState osb)
    {
        return osa.CompareTo(osb) <= 0;
    }

    /// <summary>
    /// Returns a value indicating whether a specified OxidationState is greater or equal than another specified OxidationState.
    /// </summary>   
    public static bool operator >=(OxidationState osa, OxidationState osb)
    {
        return osa.CompareTo(osb) >= 0;
    }
}
