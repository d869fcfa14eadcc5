/*
 * Issues and checks HMAC-SHA256 signed JWTs that carry a User under a "user" claim plus an exp
 * expiry. The constructor stores a default lifetime and copies the secret into a read-only
 * SecureString. GenerateToken and VerifyToken each turn that secret back into a string through
 * SecureStringToString. VerifyToken decodes the claims that GenerateToken wrote, reading them as
 * UserToken.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using System.Text;
using JWT;
using JWT.Serializers;
using JWT.Algorithms;
using JWT.Builder;
using JWT.Exceptions;

namespace Common.Auth;

public class TokenManager : ITokenManager
{
   private SecureString m_secret { get; set; }
   public  TokenManager(string secret, int expiresInMinutes)
   {
       m_expiresInMinutes = expiresInMinutes;
       SetSecret(secret);
   }

   private void SetSecret(string secret)
   {
      m_secret = new SecureString();
      // A null secret throws NullReferenceException here. MakeReadOnly then makes any later
      // AppendChar throw.
      foreach (var t in secret) m_secret.AppendChar(t);
      m_secret.MakeReadOnly();
      
   }

   private int m_expiresInMinutes { get; set; } = 0 ;
   
   public User VerifyToken(string token)
   {
      try
      {
         var serializer = new JsonNetSerializer();
         var provider = new UtcDateTimeProvider();
         var validator = new JwtValidator(serializer, provider);
         var urlEncoder = new JwtBase64UrlEncoder();
         IJwtAlgorithm algorithm = new HMACSHA256Algorithm();
         IJwtDecoder decoder = new JwtDecoder(serializer, validator,urlEncoder, algorithm);
         // The true argument turns on signature checking. Expired or wrongly signed tokens throw
         // and are rethrown as they are, and any other exception also propagates to the caller.
         var result = decoder.DecodeToObject<UserToken>(token, SecureStringToString(m_secret), true);         
         return result.user;
      }
      catch (TokenExpiredException)
      {
         throw;
      }
      catch (SignatureVerificationException)
      {
         throw;
      }
   }
   
   private static string SecureStringToString(SecureString value) {
      var valuePtr = Marshal.SecureStringToBSTR(value);
      try {
         return Marshal.PtrToStringBSTR(valuePtr);
      } finally {
         // Frees the unmanaged BSTR copy even if the string conversion throws.
         Marshal.FreeBSTR(valuePtr);
      }
   }
   
   public string GenerateToken(User user, int expiresInMinutes = 0)
   {
      if (user == null) return null;      
      // Zero means use the constructor lifetime. With 60 configured, GenerateToken(user) expires
      // 60 minutes from now and GenerateToken(user, 5) expires in 5. A negative value gives an exp
      // that has already passed.
      var realExpire = expiresInMinutes == 0 ? m_expiresInMinutes : expiresInMinutes;      
      var keyBytes = Encoding.ASCII.GetBytes(SecureStringToString(m_secret));
      IJwtAlgorithm algorithm = new HMACSHA256Algorithm();
      string token = new JwtBuilder()
         .WithAlgorithm(algorithm)
         .WithSecret(keyBytes)
         .ExpirationTime(DateTimeOffset.UtcNow.AddMinutes(realExpire).ToUnixTimeSeconds())
         .AddClaim("user", user)
         .Encode();
      return string.IsNullOrEmpty(token) ? null : token;
   }
   
}
